/*
 * Ages open items for a detailed debtors or creditors report in two passes over the same table.
 * The first pass takes row 0 of the form's dtOptions and derives seven bucket names and five
 * cut-off dates from it. It adds those names as String columns to the caller's dtReport and copies
 * Outstanding into them row by row. The second pass reads dtReport back one account at a time
 * through Select and writes a new all-String table of fixed-height account blocks, Total rows and
 * grand-total blocks, once for all accounts or once per currency when isFCReport is set. The
 * bucket names are the keys shared by both tables, so the first pass must finish before the second
 * reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {

        #region Private Functions

        #region PrepareNewAgeingDatTable
        /// <summary>
        /// Prepare New Ageing DataTable to be Exported to MS Excel.
        /// </summary>
        /// <param name="dtReport"></param>
        /// <param name="dtList"></param>
        private void PrepareNewAgeingDatTable(DataTable dtReport, DataTable dtList)
        {
            // Adds seven bucket columns to dtReport, places each transaction's Outstanding amount
            // in one or more of them by transaction date, then builds a text-only layout table
            // from dtReport and dtList and shows it in AgeingReportForm as a modal dialog.
            // dtOptions row 0 must supply fIsReqMonthlyAge, strAgeMethod and sngAgePeriod1 to
            // sngAgePeriod5. dtReport rows must carry Code, datTranDate, Outstanding, the display
            // fields and the account-level AgeingBalance1 to 7 figures. In the currency layout
            // they must also carry strCurCode.
            try
            {
                // The leading space belongs to the suffix, so "Over " + 30 + " Days" reads "Over
                // 30 Days". Without it the number and the unit would run together in every
                // heading.
                string strTimeFrame = " Days";

                // Headings read "Months" only when the flag equals 1 and "Days" otherwise.
                if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                {
                    // One suffix serves all five headings, so the periods are either all in days
                    // or all in months; there is no unit per period.
                    strTimeFrame = " Months";
                }

                // These headings become the bucket column names in both dtReport and the layout
                // table. Every later lookup by column name must use exactly these strings. Period
                // 1 of 30 in day mode gives "Over 30 Days".
                String strColumnName1 = "Over " + dtOptions.Rows[0]["sngAgePeriod1"] + strTimeFrame; ;
                // The heading takes the period through the cell's own text, while the cut-offs
                // further down go through Convert.ToInt32. For a fractional floating or decimal
                // period such as 45.5, the heading reads "Over 45.5 Days", but Convert.ToInt32
                // rounds half to even and the cut-off uses 46.
                String strColumnName2 = "Over " + dtOptions.Rows[0]["sngAgePeriod2"] + strTimeFrame; ;
                // With periods 30, 30 and 30, the checks below turn these three names into "Over
                // 30 Days", "Over    30 Days" and "Over     30 Days", with four and five spaces
                // after "Over" on the later two.
                String strColumnName3 = "Over " + dtOptions.Rows[0]["sngAgePeriod3"] + strTimeFrame; ;

                // A heading for period 2 or 3 that repeats an earlier one gets extra spaces after
                // "Over", so every bucket column name stays unique.
                if (strColumnName2 == strColumnName1)
                    strColumnName2 = "Over    " + dtOptions.Rows[0]["sngAgePeriod2"] + strTimeFrame;
                // Column 3 is compared after column 2 may already have been respaced. Periods 30,
                // 60, 60 therefore leave column 2 as "Over 60 Days" and give column 3 five spaces,
                // "Over     60 Days".
                if (strColumnName3 == strColumnName1 || strColumnName3 == strColumnName2)
                    strColumnName3 = "Over     " + dtOptions.Rows[0]["sngAgePeriod3"] + strTimeFrame;

                // Periods 4 and 5 are respaced only when they are zero. Non-zero values are
                // expected to differ from periods 1 to 3 and from each other: 30 in both period 1
                // and period 4 would give two columns named "Over 30 Days", and the Columns.Add
                // for the second throws DuplicateNameException.
                String strColumnName4 = "";

                // When period 4 is zero, its heading gets two spaces after "Over". "Over  0 Days"
                // then cannot match a zero heading from periods 1 to 3 ("Over 0 Days") or period
                // 5's. DataTable column names must be unique, and Columns.Add throws
                // DuplicateNameException on a repeat. The empty-string test comes first because
                // DBNull.ToString() is "" and Convert.ToInt32 on DBNull throws.
                if (dtOptions.Rows[0]["sngAgePeriod4"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) == 0)
                {
                    strColumnName4 = "Over  " + dtOptions.Rows[0]["sngAgePeriod4"] + strTimeFrame;
                }
                else
                {
                    // A DBNull period 4 also takes this branch, because its text is empty. It
                    // concatenates as nothing, and the name becomes "Over  Days". The
                    // Convert.ToInt32 on the same cell then throws when the cut-offs are built,
                    // and by that point the seven columns are already on the caller's dtReport.
                    strColumnName4 = "Over " + dtOptions.Rows[0]["sngAgePeriod4"] + strTimeFrame;
                }

                String strColumnName5 = "";

                // When period 5 is zero, its heading gets three spaces, one more than period 4.
                // With both at zero, "Over  0 Days" and "Over   0 Days" still differ, so both
                // columns can be added.
                if (dtOptions.Rows[0]["sngAgePeriod5"].ToString() != "" && Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) == 0)
                {
                    strColumnName5 = "Over   " + dtOptions.Rows[0]["sngAgePeriod5"] + strTimeFrame;
                }
                else
                {
                    // A negative period is not treated as zero. -10 gives the heading "Over -10
                    // Days" and, in day mode, a cut-off ten days after the as-at date. The period
                    // count further down does not include it.
                    strColumnName5 = "Over " + dtOptions.Rows[0]["sngAgePeriod5"] + strTimeFrame;
                }



                // Create the Column for the DataRows which are greatre than the Age Due date.
                dtReport.Columns.Add("Future", typeof(System.String));

                // Create the Column for the DataRows which are not greatre than the Age Due.
                dtReport.Columns.Add("Current", typeof(System.String));

                // The columns are added to the caller's dtReport itself. Passing a table that
                // already has them, such as one run through here before, makes Columns.Add throw
                // DuplicateNameException on "Future".
                dtReport.Columns.Add(strColumnName1, typeof(System.String));
                // The five Over names go in period order, which sets their column positions. The
                // Total rows and grand totals later write AgeingBalance3 to 7 by name, so
                // reordering these adds moves columns without changing which figure each name
                // receives.
                dtReport.Columns.Add(strColumnName2, typeof(System.String));
                dtReport.Columns.Add(strColumnName3, typeof(System.String));
                dtReport.Columns.Add(strColumnName4, typeof(System.String));
                dtReport.Columns.Add(strColumnName5, typeof(System.String));
                // AcceptChanges commits every pending change on the table, not just the new
                // schema. Edits the caller had made to dtReport rows become their original values,
                // rows marked deleted are removed for good, and every remaining row reads as
                // Unchanged before any bucket is written.
                dtReport.AcceptChanges();

                // getEndDate on this object supplies the monthly cut-offs from the as-at date and
                // a period; day mode does not call it.
                var ageing = new AgeingProperties();

                // One as-at date and five cut-offs. The suffixes run one behind the periods:
                // dteAgeDate belongs to period 1, dteAgeDate1 to period 2, and so on up to
                // dteAgeDate4 for period 5. Keep this in mind when reading each bucket's bounds.
                DateTime dteCurrentDate;
                DateTime dteAgeDate;
                DateTime dteAgeDate1;
                DateTime dteAgeDate2;
                DateTime dteAgeDate3;
                DateTime dteAgeDate4;

                int agePeriodCout = ageing.gintAgePeriods;

                // The as-at date goes through ToShortDateString and Convert.ToDateTime, both in
                // the current culture, which drops the time of day. 15 Mar 14:30 becomes 15 Mar
                // 00:00, so every comparison with datTranDate below works on whole days.
                string strDate = datAsAtDate.DateTime.ToShortDateString();

                // The flag is read here through Convert.ToBoolean, and the bucket tests below read
                // it the same way, while the heading test used Convert.ToInt16 == 1. Both agree
                // for 0, 1 or a Boolean cell. A stored 2 would give "Days" headings with monthly
                // cut-offs, because any non-zero number converts to true.
                if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]))
                {
                    // Only the as-at side is cut to midnight; datTranDate is compared as stored. A
                    // transaction stamped 31 Mar 15:00 is later than an as-at value of 31 Mar
                    // 00:00, so under method "I" it counts as Future rather than Current.
                    dteCurrentDate = Convert.ToDateTime(strDate);

                    // The method code is matched exactly and case-sensitively, here and in every
                    // bucket test. "i", or "I " with a trailing space, follows the other-method
                    // rules.
                    if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I")
                    {
                        // Both age methods build the monthly cut-offs from
                        // AgeingProperties.getEndDate with the as-at date and each period in turn.
                        // The method only changes the comparisons below.
                        dteAgeDate = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                        dteAgeDate1 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                        dteAgeDate2 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                        dteAgeDate3 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                        dteAgeDate4 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));
                    }
                    else
                    {
                        // Any method code other than "I" builds the monthly cut-offs the same way,
                        // including the empty text a DBNull method cell gives.
                        dteAgeDate = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                        dteAgeDate1 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                        dteAgeDate2 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                        dteAgeDate3 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                        dteAgeDate4 = ageing.getEndDate(dteCurrentDate, Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));
                    }
                }
                else
                {

                    // AddDays counts calendar days, so month lengths and leap days fall where they
                    // fall. From 31 Mar in a leap year, 60 days back is 31 Jan rather than the 30
                    // Jan of the worked example.
                    dteCurrentDate = Convert.ToDateTime(strDate);
                    // Day-mode cut-offs are the as-at date minus each period in days. The worked
                    // examples below use 31 Mar of a non-leap year with periods 30/60/90/120/150,
                    // which gives cut-offs of 1 Mar, 30 Jan, 31 Dec, 1 Dec and 1 Nov. Each later
                    // period must be larger than the one before. Otherwise its window, bounded by
                    // two cut-offs, is empty.
                    dteAgeDate = dteCurrentDate.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]));
                    // A zero period puts its cut-off on the as-at date itself. With periods 30,
                    // 60, 0, 0, 0 and an as-at date of 31 Mar, the cut-offs are 1 Mar, 30 Jan, 31
                    // Mar, 31 Mar and 31 Mar. The method "I" rules lean on the period count below
                    // to treat the last three as unused.
                    dteAgeDate1 = dteCurrentDate.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]));
                    dteAgeDate2 = dteCurrentDate.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]));
                    dteAgeDate3 = dteCurrentDate.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]));
                    dteAgeDate4 = dteCurrentDate.AddDays(-Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]));

                }

                //// check How any Ageing period have selected to report.
                agePeriodCout = 0;
                // This counts periods above zero; it does not find the position of the last one
                // used. Periods 30, 60, 0, 120, 0 give a count of 3. The bucket rules below make
                // the bucket at position "count" the open-ended oldest one. That matches the
                // headings only when the used periods come first and the zeros follow.
                // Convert.ToInt32 throws on a DBNull period.
                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod1"]) > 0)
                    agePeriodCout++;
                // Each test uses Convert.ToInt32. For a fractional floating or decimal period, 0.4
                // converts to 0 and is not counted, while 0.6 converts to 1 and is.
                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod2"]) > 0)
                    agePeriodCout++;
                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod3"]) > 0)
                    agePeriodCout++;
                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod4"]) > 0)
                    agePeriodCout++;
                if (Convert.ToInt32(dtOptions.Rows[0]["sngAgePeriod5"]) > 0)
                    agePeriodCout++;

                //// Keep the Ageing values
                foreach (DataRow dr in dtReport.Rows)
                {
                    // Both flags are set to true at the top of each row, and nothing in the loop
                    // assigns them again. The option cells are also re-read for every row and hold
                    // the same values throughout, so every row is bucketed under the same mode,
                    // method and count.
                    bool IsMethodI = true;
                    bool isAgeingPeriodSetup = true;


                    // Rows are placed by datTranDate, never by DueDate; DueDate is only displayed.
                    // The whole Outstanding amount is copied into the bucket. The bucket columns
                    // are String, so the amount is held as text until Convert.ToDecimal reads it
                    // back in the layout stage. Convert.ToDateTime throws on a row whose
                    // datTranDate is DBNull.
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && isAgeingPeriodSetup != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate)
                            {
                                dr["Future"] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true)
                        {
                            // Monthly mode with method "I": only dates strictly after the as-at
                            // date count as Future. A transaction dated on the as-at day itself is
                            // left for the Current test.
                            if (Convert.ToDateTime(dr["datTranDate"]) > dteCurrentDate)
                            {
                                // The amount goes in with its sign. A credit or payment dated
                                // after the as-at date shows as a negative Future amount, for
                                // example -75.00.
                                dr["Future"] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) >= dteCurrentDate)
                        {
                            // Monthly mode with any other method: the as-at day itself counts as
                            // Future (>=).
                            dr["Future"] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false && isAgeingPeriodSetup != false)
                    {
                        if (Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate)
                        {
                            dr["Future"] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && isAgeingPeriodSetup != false)
                    {
                        // Day mode with method "I", as monthly mode: only dates after the as-at
                        // date are Future; the as-at day itself is Current (the Current test and
                        // the totals take it there).
                        if (Convert.ToDateTime(dr["datTranDate"]) > dteCurrentDate)
                        {
                            // In the day example, an item dated 1 Apr is Future here and an item
                            // dated 31 Mar is not.
                            dr["Future"] = dr["Outstanding"];
                        }
                    }
                    else if (isAgeingPeriodSetup && Convert.ToDateTime(dr["datTranDate"]) >= dteCurrentDate)
                    {
                        // Day mode with any other method: Future is anything dated on or after the
                        // as-at date.
                        dr["Future"] = dr["Outstanding"];
                    }

                    //-- check the Data Row for Current Moth 
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]))
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false && isAgeingPeriodSetup != false)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate1)
                            {
                                dr["Current"] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout != 0 && isAgeingPeriodSetup != false)
                        {
                            // Monthly mode, method "I", at least one period set: Current runs from
                            // the day after the first cut-off up to and including the as-at date.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteCurrentDate && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate)
                            {
                                dr["Current"] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 0 && isAgeingPeriodSetup != false)
                        {
                            // With no period above zero there is nothing to age into, so every
                            // item dated before the as-at date is Current.
                            if (Convert.ToDateTime(dr["datTranDate"]) < dteCurrentDate)
                            {
                                dr["Current"] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) <= dteCurrentDate && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate)
                        {
                            // Other methods: Current includes both ends, the first cut-off and the
                            // as-at date. In the example, an item dated 1 Mar (30 days old) stays
                            // Current.
                            if (isAgeingPeriodSetup)
                            {
                                // Under these monthly rules a transaction dated exactly on the
                                // first cut-off lands in Current. Under method "I" the same date
                                // goes to the first Over column instead.
                                dr["Current"] = dr["Outstanding"];
                            }
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false && isAgeingPeriodSetup != false)
                    {
                        if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate1)
                        {
                            dr["Current"] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout != 0 && isAgeingPeriodSetup != false)
                    {
                        // Day mode, method "I": Current is from the day after the first cut-off to
                        // the as-at date. In the example that is 2 Mar to 31 Mar. An item dated 1
                        // Mar (30 days old) is not Current here; it falls to the first Over
                        // column.
                        if (Convert.ToDateTime(dr["datTranDate"]) <= dteCurrentDate && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate)
                        {
                            dr["Current"] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 0 && isAgeingPeriodSetup != false)
                    {
                        // With no period above zero in day mode, the strict < also leaves the
                        // as-at day out of Current. An item dated exactly on the as-at date then
                        // gets no bucket at all: Future needs a later date, and each Over rule
                        // needs either a period or a date before the as-at date.
                        if (Convert.ToDateTime(dr["datTranDate"]) < dteCurrentDate)
                        {
                            // Same no-period rule as in monthly mode: everything dated before the
                            // as-at date is Current.
                            dr["Current"] = dr["Outstanding"];
                        }
                    }
                    else if (Convert.ToDateTime(dr["datTranDate"]) <= dteCurrentDate && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate)
                    {
                        if (isAgeingPeriodSetup)
                        {
                            // Day mode, other methods: from 1 Mar through 31 Mar in the example,
                            // both ends included.
                            dr["Current"] = dr["Outstanding"];
                        }
                    }

                    // Age Period 1
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && isAgeingPeriodSetup != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate2)
                            {
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 1)
                        {
                            // Method "I" with two or more periods: the first Over column holds
                            // dates after the second cut-off up to and including the first. In the
                            // example that is 31 Jan to 1 Mar, items 30 to 59 days old.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate1)
                            {
                                // In monthly mode the window edges are the dates getEndDate
                                // returned for periods 1 and 2. The newer edge is inclusive and
                                // the older one strict, as in day mode, so an item dated exactly
                                // on the first cut-off belongs here and not to Current.
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 1)
                        {
                            // Only one period set: the first Over column is the open-ended oldest
                            // bucket and takes everything dated on or before the first cut-off.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate)
                            {
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate1)
                        {
                            // Other methods: from the second cut-off inclusive up to the day
                            // before the first. In the example that is 30 Jan to 28 Feb, items 31
                            // to 60 days old. So a boundary day stays in the younger bucket, where
                            // method "I" moves it to the older one.
                            dr[strColumnName1] = dr["Outstanding"];
                        }
                    }
                    else if (isAgeingPeriodSetup)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate2)
                            {
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 1)
                        {
                            // In the example an item dated 31 Jan, 59 days old, lands here. One
                            // dated 30 Jan, 60 days old, falls to the second Over column.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate1)
                            {
                                // Day-mode counterpart of the method "I" window above, with the
                                // same bounds.
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 1)
                        {
                            // The inclusive <= means an item exactly one period old counts as over
                            // it. With period 1 at 30 and an as-at date of 31 Mar, an item dated 1
                            // Mar lands in "Over 30 Days". So does one 400 days old, since no
                            // older limit applies to this column.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate)
                            {
                                dr[strColumnName1] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate1)
                        {
                            // Day-mode counterpart for other methods: from the second cut-off
                            // inclusive to the day before the first.
                            dr[strColumnName1] = dr["Outstanding"];
                        }
                    }

                    // Age Period 2
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && isAgeingPeriodSetup != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (agePeriodCout > 3)
                            {
                                if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate3)
                                {
                                    dr[strColumnName2] = dr["Outstanding"];
                                }
                            }
                            else if (agePeriodCout == 3 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate2)
                            {
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 2)
                        {
                            // Method "I" with three or more periods: the second Over column holds
                            // dates after the third cut-off up to and including the second. In the
                            // example that is 1 Jan to 30 Jan, items 60 to 89 days old.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate2)
                            {
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 2)
                        {
                            // Exactly two periods set: the second Over column is open-ended and
                            // takes everything dated on or before the second cut-off.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate1)
                            {
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate2)
                        {
                            // Other methods: from the third cut-off inclusive to the day before
                            // the second. In the example that is 31 Dec to 29 Jan, items 61 to 90
                            // days old.
                            dr[strColumnName2] = dr["Outstanding"];
                        }
                    }
                    else if (isAgeingPeriodSetup)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (agePeriodCout > 3)
                            {
                                if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate3)
                                {
                                    dr[strColumnName2] = dr["Outstanding"];
                                }
                            }
                            else if (agePeriodCout == 3 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate2)
                            {
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 2)
                        {
                            // Day-mode method "I" window for the second Over column, with the same
                            // bounds as in monthly mode.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate2)
                            {
                                // In the example, 1 Jan (89 days) is the oldest date here and 30
                                // Jan (60 days) the newest. 31 Dec, 90 days old, belongs to the
                                // third Over column.
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 2)
                        {
                            // Day mode with exactly two periods: the second Over column is the
                            // open-ended oldest bucket.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate1)
                            {
                                // With only periods 30 and 60 set, everything dated 30 Jan or
                                // earlier in the example lands here, whatever its age.
                                dr[strColumnName2] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate1 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate2)
                        {
                            // Day mode, other methods: from the third cut-off inclusive to the day
                            // before the second.
                            dr[strColumnName2] = dr["Outstanding"];
                        }
                    }


                    // Age Period 3
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && isAgeingPeriodSetup != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (agePeriodCout > 4)
                            {
                                if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate3 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate4)
                                {
                                    dr[strColumnName3] = dr["Outstanding"];
                                }
                            }
                            else if (agePeriodCout == 4 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate3)
                            {
                                dr[strColumnName3] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 3)
                        {
                            // Method "I" with four or more periods: the third Over column holds
                            // dates after the fourth cut-off up to and including the third. In the
                            // example that is 2 Dec to 31 Dec, items 90 to 119 days old.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate3)
                            {
                                dr[strColumnName3] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 3)
                        {
                            // Exactly three periods set: the third Over column is open-ended and
                            // takes everything dated on or before the third cut-off.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate2)
                            {
                                dr[strColumnName3] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate3)
                        {
                            // Other methods: from the fourth cut-off inclusive to the day before
                            // the third. In the example that is 1 Dec to 30 Dec, items 91 to 120
                            // days old.
                            dr[strColumnName3] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                    {
                        if (agePeriodCout > 4)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate3 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate4)
                            {
                                dr[strColumnName3] = dr["Outstanding"];
                            }
                        }
                        else if (agePeriodCout == 4 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate3)
                        {
                            dr[strColumnName3] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 3)
                    {
                        // Day-mode method "I" window for the third Over column, with the same
                        // bounds as in monthly mode.
                        if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate3)
                        {
                            // In the example, 2 Dec (119 days) is the oldest date here and 31 Dec
                            // (90 days) the newest.
                            dr[strColumnName3] = dr["Outstanding"];
                        }
                    }
                    else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 3)
                    {
                        // Day mode with exactly three periods: the third Over column is the
                        // open-ended oldest bucket.
                        if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate2)
                        {
                            // With only periods 30, 60 and 90 set, everything dated 31 Dec or
                            // earlier in the example lands here.
                            dr[strColumnName3] = dr["Outstanding"];
                        }
                    }
                    else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate2 && Convert.ToDateTime(dr["datTranDate"]) >= dteAgeDate3)
                    {
                        // Day mode, other methods: from the fourth cut-off inclusive to the day
                        // before the third.
                        dr[strColumnName3] = dr["Outstanding"];
                    }


                    // Age Period 4
                    if (Convert.ToBoolean(dtOptions.Rows[0]["fIsReqMonthlyAge"]) && isAgeingPeriodSetup != false)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (agePeriodCout > 4 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate4)
                            {
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 4)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate3 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate4)
                            {
                                // Method "I" with all five periods set: the fourth Over column
                                // holds dates after the fifth cut-off up to and including the
                                // fourth. In the example that is 2 Nov to 1 Dec, items 120 to 149
                                // days old.
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 4)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate3)
                            {
                                // Exactly four periods set: the fourth Over column is open-ended
                                // and takes everything dated on or before the fourth cut-off.
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate3)
                        {
                            // Other methods: the fourth Over column is open-ended whatever period
                            // 5 holds. In the example it takes everything before 1 Dec, items 121
                            // days old and more. These methods never write the fifth column.
                            dr[strColumnName4] = dr["Outstanding"];
                        }
                    }
                    else if (isAgeingPeriodSetup)
                    {
                        if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == false)
                        {
                            if (agePeriodCout > 4 && Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate4)
                            {
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout > 4)
                        {
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate3 && Convert.ToDateTime(dr["datTranDate"]) > dteAgeDate4)
                            {
                                // Day-mode method "I" window for the fourth Over column, with the
                                // same bounds as in monthly mode.
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true && agePeriodCout == 4)
                        {
                            // With periods 30 to 120 set and period 5 at 0, everything dated 1 Dec
                            // or earlier in the example lands here.
                            if (Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate3)
                            {
                                // Day mode with exactly four periods: the fourth Over column is
                                // the open-ended oldest bucket.
                                dr[strColumnName4] = dr["Outstanding"];
                            }
                        }
                        else if (Convert.ToDateTime(dr["datTranDate"]) < dteAgeDate3)
                        {
                            // Day mode, other methods: everything dated before the fourth cut-off,
                            // as in monthly mode.
                            dr[strColumnName4] = dr["Outstanding"];
                        }
                    }

                    // Age Period 5
                    if (dtOptions.Rows[0]["strAgeMethod"].ToString() == "I" && IsMethodI == true)
                    {
                        // Only method "I" fills the fifth column. It takes everything on or before
                        // the fifth cut-off, which in the example is 1 Nov, items 150 days old and
                        // more. It is filled only when all five periods are set; in day mode with
                        // period 5 at 0, the fifth cut-off would be the as-at date itself. The
                        // single-currency layout below leaves column 5 blank unless all five
                        // periods are set.
                        if (isAgeingPeriodSetup && agePeriodCout > 4 && Convert.ToDateTime(dr["datTranDate"]) <= dteAgeDate4)
                        {
                            // Under method "I" with the five increasing periods of the day
                            // example, each date falls in exactly one bucket. Future is after 31
                            // Mar, Current runs 2 Mar to 31 Mar, then come 31 Jan to 1 Mar, 1 Jan
                            // to 30 Jan, 2 Dec to 31 Dec, 2 Nov to 1 Dec, and finally 1 Nov or
                            // earlier here.
                            dr[strColumnName5] = dr["Outstanding"];
                        }
                    }
                }

                // This commits the bucket values, so the rows read as Unchanged again. From here
                // on dtReport is only read, and the caller's table keeps the seven bucket columns
                // and their values after the method returns.
                dtReport.AcceptChanges();

                // The layout table starts empty and gets only String columns; no schema is copied
                // from dtReport.
                var dtNewReport = new DataTable();

                // AgeingBalance1 to 7 pair with Future, Current and Over 1 to 5 in that order, the
                // same pairing the Total rows use. Each grand total is therefore the sum of the
                // figures shown on the Total rows, taken before their rounding.
                Decimal AgeingBalance1 = 0.00M;
                Decimal AgeingBalance2 = 0.00M;
                Decimal AgeingBalance3 = 0.00M;
                Decimal AgeingBalance4 = 0.00M;
                Decimal AgeingBalance5 = 0.00M;
                Decimal AgeingBalance6 = 0.00M;
                Decimal AgeingBalance7 = 0.00M;
                // These five feed the second grand-total pair of rows. UnAllocated has no stored
                // field and is built from negative first-row Outstanding values.
                Decimal curFcRevalue = 0.00M;
                Decimal curExcess = 0.00M;
                Decimal CustBal = 0.00M;
                Decimal CrLimit = 0.00M;
                Decimal TurnOver = 0.00M;
                Decimal UnAllocated = 0.00M;

                // An empty dtReport builds nothing, and no report is opened.
                if (dtReport.Rows.Count > 0)
                {
                    #region Has FC=No
                    // Without foreign currency, all accounts go into one listing with a single
                    // grand-total block.
                    if (!isFCReport)
                    {
                        // Accounts
                        dtNewReport.Columns.Add("Accounts", typeof(System.String));

                        // tranDate
                        dtNewReport.Columns.Add("Date", typeof(System.String));

                        // Type
                        dtNewReport.Columns.Add("Type", typeof(System.String));

                        // Description
                        dtNewReport.Columns.Add("Description", typeof(System.String));

                        // Ref
                        dtNewReport.Columns.Add("Ref", typeof(System.String));

                        // Amount
                        dtNewReport.Columns.Add("Amount", typeof(System.String));

                        // Outstanding
                        dtNewReport.Columns.Add("Outstanding", typeof(System.String));

                        // Due Date
                        dtNewReport.Columns.Add("Due Date", typeof(System.String));

                        //// Current Balance
                        dtNewReport.Columns.Add("Balance", typeof(System.String));

                        // Ageing Balances 
                        dtNewReport.Columns.Add("Future", typeof(System.String));
                        // Every layout column is String, so rounded amounts, short dates, captions
                        // and headings can share the same cells. The grand-total block below uses
                        // this to reuse the bucket columns for labels.
                        dtNewReport.Columns.Add("Current", typeof(System.String));
                        // Column order here sets the order of the finished table: Accounts, Date,
                        // Type, Description, Ref, Amount, Outstanding, Due Date, Balance, Future,
                        // Current and the five Over columns, sixteen in all.
                        dtNewReport.Columns.Add(strColumnName1, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName2, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName3, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName4, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName5, typeof(System.String));

                        // One block per row of dtList, in dtList's order. dtList supplies the
                        // account codes and dtReport the transactions.
                        foreach (DataRow dr in dtList.Rows)
                        {
                            // No sort expression is given, so an account's lines follow dtReport's
                            // own row order. Codes are matched as text.
                            DataRow[] drows = dtReport.Select("Code='" + dr["Code"] + "'");

                            // Account-level figures are read from the account's first row only.
                            // Each account therefore adds once to the grand totals, however many
                            // transactions it has. A DBNull cell reads as "" through ToString and
                            // is skipped.
                            if (drows.Length > 0)
                            {
                                // The grand totals read only drows[0], so an account's later rows
                                // never change them. A blank or spaces-only cell is skipped. Any
                                // other text must convert with Convert.ToDecimal, or the exception
                                // leaves the method and no report is shown.
                                if (drows[0]["AgeingBalance1"].ToString().Trim() != "" && drows[0]["AgeingBalance1"].ToString().Trim() != "")
                                    AgeingBalance1 = AgeingBalance1 + Convert.ToDecimal(drows[0]["AgeingBalance1"]);
                                if (drows[0]["AgeingBalance2"].ToString().Trim() != "" && drows[0]["AgeingBalance2"].ToString().Trim() != "")
                                    AgeingBalance2 = AgeingBalance2 + Convert.ToDecimal(drows[0]["AgeingBalance2"]);
                                if (drows[0]["AgeingBalance3"].ToString().Trim() != "" && drows[0]["AgeingBalance3"].ToString().Trim() != "")
                                    AgeingBalance3 = AgeingBalance3 + Convert.ToDecimal(drows[0]["AgeingBalance3"]);
                                if (drows[0]["AgeingBalance4"].ToString().Trim() != "" && drows[0]["AgeingBalance4"].ToString().Trim() != "")
                                    AgeingBalance4 = AgeingBalance4 + Convert.ToDecimal(drows[0]["AgeingBalance4"]);
                                if (drows[0]["AgeingBalance5"].ToString().Trim() != "" && drows[0]["AgeingBalance5"].ToString().Trim() != "")
                                    AgeingBalance5 = AgeingBalance5 + Convert.ToDecimal(drows[0]["AgeingBalance5"]);
                                if (drows[0]["AgeingBalance6"].ToString().Trim() != "" && drows[0]["AgeingBalance6"].ToString().Trim() != "")
                                    AgeingBalance6 = AgeingBalance6 + Convert.ToDecimal(drows[0]["AgeingBalance6"]);
                                if (drows[0]["AgeingBalance7"].ToString().Trim() != "" && drows[0]["AgeingBalance7"].ToString().Trim() != "")
                                    AgeingBalance7 = AgeingBalance7 + Convert.ToDecimal(drows[0]["AgeingBalance7"]);

                                // DataRow lookup by name falls back to a case-insensitive match,
                                // so "curFcRevalue" and "curFCRevalue" both read the same column.
                                if (drows[0]["curFcRevalue"].ToString().Trim() != "" && drows[0]["curFCRevalue"].ToString().Trim() != "")
                                    curFcRevalue = curFcRevalue + Convert.ToDecimal(drows[0]["curFCRevalue"]);
                                if (drows[0]["curExcess"].ToString().Trim() != "" && drows[0]["curExcess"].ToString().Trim() != "")
                                    curExcess = curExcess + Convert.ToDecimal(drows[0]["curExcess"]);
                                if (drows[0]["CustBal"].ToString().Trim() != "" && drows[0]["CustBal"].ToString().Trim() != "")
                                    CustBal = CustBal + Convert.ToDecimal(drows[0]["CustBal"]);
                                // Each account adds its CrLimit once, so the grand-total Limit is
                                // the sum of the credit limits of the listed accounts. A code
                                // listed twice in dtList adds twice and also gets two identical
                                // blocks.
                                if (drows[0]["CrLimit"].ToString().Trim() != "" && drows[0]["CrLimit"].ToString().Trim() != "")
                                    CrLimit = CrLimit + Convert.ToDecimal(drows[0]["CrLimit"]);
                                if (drows[0]["TurnOver"] != "" && drows[0]["TurnOver"].ToString().Trim() != "")
                                    TurnOver = TurnOver + Convert.ToDecimal(drows[0]["TurnOver"]);

                                // UnAllocated adds the first row's Outstanding as a positive
                                // amount when it is below zero: -250.00 adds 250.00.
                                if (drows[0]["Outstanding"].ToString().Trim() != "" && Convert.ToDecimal(drows[0]["Outstanding"]) < 0.0M)
                                {
                                    UnAllocated = UnAllocated + Math.Abs(Convert.ToDecimal(drows[0]["Outstanding"]));
                                }
                            }

                            // Without comment lines each account takes at least seven rows. The
                            // Accounts column carries the code, the name, Address1 to Address4 and
                            // the phone, one per row. Transactions fill the other columns
                            // alongside, one per row. An account with 2 transactions still gets 7
                            // rows, the last five holding only account detail. An account with 9
                            // transactions gets 7 plus 2 rows.
                            if (!chkCommentLine.Checked)
                            {
                                // All seven rows are added even when the account has fewer
                                // transactions. Cases 1 to 6 check drows.Length before reading
                                // drows[i].
                                for (int i = 0; i < 7; i++)
                                {
                                    // Cells the switch leaves unset stay DBNull, which is how the
                                    // unused parts of an account block print empty.
                                    DataRow dtRow = dtNewReport.NewRow();

                                    switch (i)
                                    {
                                        case 0:
                                            // The printed code comes from dtList, but the match in
                                            // dtReport uses Select, which compares text without
                                            // regard to case unless case sensitivity is turned on
                                            // for the table. A dtList code "ab1" would pick up
                                            // rows coded "AB1" and still print "ab1".
                                            dtRow["Accounts"] = dr["Code"];
                                            // Case 0 reads drows[0] without a length check. Every
                                            // code in dtList therefore needs at least one matching
                                            // row in dtReport, and the Total row below reads
                                            // drows[0] too.
                                            if (drows[i]["datTranDate"].ToString() != "")
                                                dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                            // Type, Descr and Ref are copied as they come, DBNull
                                            // included; only the numeric and date cells are tested
                                            // for empty text first.
                                            dtRow["Type"] = drows[i]["Type"];
                                            dtRow["Description"] = drows[i]["Descr"];
                                            dtRow["Ref"] = drows[i]["Ref"];

                                            // Amount shows TranAmount, while the buckets show
                                            // Outstanding. An invoice of 500.00 with 120.00 still
                                            // owed shows 500.00 here and 120.00 in its bucket.
                                            // Rounding is half away from zero, so 10.005 gives
                                            // 10.01 and -10.005 gives -10.01.
                                            if (drows[i]["TranAmount"].ToString() != "")
                                                dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                            if (drows[i]["Outstanding"].ToString() != "")
                                                dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                            // Dates use the current culture's short date pattern,
                                            // so the same report shows day and month in a
                                            // different order on machines set to different
                                            // regions.
                                            if (drows[i]["DueDate"].ToString() != "")
                                                dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                            // A bucket left empty in the ageing step is DBNull,
                                            // which reads as "" and stays blank here.
                                            if (drows[i]["Future"].ToString() != "")
                                                dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                            // Bucket cells in dtReport hold text, so they are read
                                            // back through Convert.ToDecimal before rounding. The
                                            // decimal keeps the scale it ends with, so 12.5 is
                                            // stored as "12.5", with no padding to two places and
                                            // no grouping.
                                            if (drows[i]["Current"].ToString() != "")
                                                dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName1].ToString() != "")
                                                dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName2].ToString() != "")
                                                dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName3].ToString() != "")
                                                dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                            // Columns 4 and 5 are filled only when at least four,
                                            // or all five, periods are above zero. Otherwise they
                                            // stay blank, whatever dtReport holds.
                                            if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                            break;
                                        case 1:
                                            // The name line is always written. The address and
                                            // phone lines depend on chkFullAddress.
                                            dtRow["Accounts"] = drows[0]["Name"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                // The fourth Over column in dtReport can hold
                                                // amounts even when fewer than four periods are set.
                                                // Its last rule has no method or count test, so it
                                                // also runs for method "I" when neither four nor
                                                // five periods are set. With period 4 at 0 in day
                                                // mode, that cut-off is the as-at date, and every
                                                // earlier item is written there. This count test
                                                // keeps such amounts off the single-currency lines.
                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 2:
                                            // With chkFullAddress off, the Accounts cell stays
                                            // empty but the row is still added, so every account
                                            // keeps its fixed row count.
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address1"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        // Row 3 pairs Address2 with the fourth transaction,
                                        // drows[3]. An account with three transactions gets this
                                        // row with Address2 alone, or with nothing when
                                        // chkFullAddress is off.
                                        case 3:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address2"];

                                            if (drows.Length > i)
                                            {

                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        // Row 4 pairs Address3 with the fifth transaction,
                                        // drows[4], when there is one.
                                        case 4:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address3"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        // Row 5 pairs Address4 with the sixth transaction,
                                        // drows[5], when there is one.
                                        case 5:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address4"];
                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }
                                            break;
                                        case 6:
                                            // The phone line is "Ph:" followed by strTelephoneNo.
                                            // A DBNull number concatenates as nothing and leaves
                                            // just "Ph:".
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = "Ph:" + drows[0]["strTelephoneNo"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }
                                            break;
                                    }

                                    // Rows are appended in position order, and nothing sorts
                                    // dtNewReport afterwards, so the order added here is the order
                                    // the table holds.
                                    dtNewReport.Rows.Add(dtRow);
                                }

                                // Transactions after the seventh get their own rows with the
                                // Accounts cell left empty.
                                if (drows.Length > 7)
                                {
                                    // The overflow loop starts at index 7, just past the last
                                    // position the switch used, so no transaction is shown twice.
                                    // Nine transactions add drows[7] and drows[8].
                                    for (int i = 7; i < drows.Length; i++)
                                    {
                                        DataRow dtRow = dtNewReport.NewRow();
                                        if (drows[i]["datTranDate"].ToString() != "")
                                            dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                        dtRow["Type"] = drows[i]["Type"];
                                        dtRow["Description"] = drows[i]["Descr"];
                                        dtRow["Ref"] = drows[i]["Ref"];

                                        if (drows[i]["TranAmount"].ToString() != "")
                                            dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                        if (drows[i]["Outstanding"].ToString() != "")
                                            dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                        if (drows[i]["DueDate"].ToString() != "")
                                            dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                        if (drows[i]["Future"].ToString() != "")
                                            dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i]["Current"].ToString() != "")
                                            dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName1].ToString() != "")
                                            dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName2].ToString() != "")
                                            dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName3].ToString() != "")
                                            dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                        if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                            dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                            dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                        dtNewReport.Rows.Add(dtRow);
                                    }
                                }
                            }
                            else
                            {
                                // With comment lines each account takes at least eleven rows. Rows
                                // 7 to 10 carry Comment1 to Comment4 in the Accounts column. An
                                // account with 3 transactions gets 11 rows; one with 14 gets 14.
                                for (int i = 0; i < 11; i++)
                                {
                                    DataRow dtRow = dtNewReport.NewRow();

                                    switch (i)
                                    {
                                        case 0:
                                            dtRow["Accounts"] = dr["Code"];
                                            if (drows[i]["datTranDate"].ToString() != "")
                                                dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                            dtRow["Type"] = drows[i]["Type"];
                                            dtRow["Description"] = drows[i]["Descr"];
                                            dtRow["Ref"] = drows[i]["Ref"];

                                            if (drows[i]["TranAmount"].ToString() != "")
                                                dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                            if (drows[i]["Outstanding"].ToString() != "")
                                                dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                            if (drows[i]["DueDate"].ToString() != "")
                                                dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                            if (drows[i]["Future"].ToString() != "")
                                                dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i]["Current"].ToString() != "")
                                                dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName1].ToString() != "")
                                                dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName2].ToString() != "")
                                                dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName3].ToString() != "")
                                                dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                            if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                            if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                            break;
                                        case 1:
                                            dtRow["Accounts"] = drows[0]["Name"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 2:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address1"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 3:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address2"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 4:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address3"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 5:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = drows[0]["Address4"];
                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }
                                            break;
                                        case 6:
                                            if (chkFullAddress.Checked)
                                                dtRow["Accounts"] = "Ph:" + drows[0]["strTelephoneNo"];

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }
                                            break;
                                        case 7:
                                            // This branch is reached only with chkCommentLine
                                            // ticked, so the test always passes here and Comment1
                                            // is written. A DBNull comment becomes empty text
                                            // through ToString. Row 7 pairs it with the eighth
                                            // transaction, drows[7].
                                            if (chkCommentLine.Checked)
                                                dtRow["Accounts"] = drows[0]["Comment1"].ToString();

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 8:
                                            // Comment2 sits beside the ninth transaction,
                                            // drows[8], when there is one.
                                            if (chkCommentLine.Checked)
                                                dtRow["Accounts"] = drows[0]["Comment2"].ToString();

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 9:
                                            // Comment3 sits beside the tenth transaction,
                                            // drows[9], when there is one.
                                            if (chkCommentLine.Checked)
                                                dtRow["Accounts"] = drows[0]["Comment3"].ToString();

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                        case 10:
                                            // Comment4 sits beside the eleventh transaction,
                                            // drows[10], the last one the fixed rows can hold.
                                            if (chkCommentLine.Checked)
                                                dtRow["Accounts"] = drows[0]["Comment4"].ToString();

                                            if (drows.Length > i)
                                            {
                                                if (drows[i]["datTranDate"].ToString() != "")
                                                    dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                dtRow["Type"] = drows[i]["Type"];
                                                dtRow["Description"] = drows[i]["Descr"];
                                                dtRow["Ref"] = drows[i]["Ref"];

                                                if (drows[i]["TranAmount"].ToString() != "")
                                                    dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["Outstanding"].ToString() != "")
                                                    dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                if (drows[i]["DueDate"].ToString() != "")
                                                    dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                if (drows[i]["Future"].ToString() != "")
                                                    dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i]["Current"].ToString() != "")
                                                    dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName1].ToString() != "")
                                                    dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName2].ToString() != "")
                                                    dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName3].ToString() != "")
                                                    dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                                    dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                                    dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                            }

                                            break;
                                    }

                                    dtNewReport.Rows.Add(dtRow);
                                }

                                // Transactions after the eleventh get their own rows with the
                                // Accounts cell left empty.
                                if (drows.Length > 11)
                                {
                                    // Overflow starts at index 11, matching the eleven fixed rows.
                                    // Fourteen transactions add drows[11] to drows[13] here.
                                    for (int i = 11; i < drows.Length; i++)
                                    {
                                        DataRow dtRow = dtNewReport.NewRow();
                                        if (drows[i]["datTranDate"].ToString() != "")
                                            dtRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                        dtRow["Type"] = drows[i]["Type"];
                                        dtRow["Description"] = drows[i]["Descr"];
                                        dtRow["Ref"] = drows[i]["Ref"];

                                        if (drows[i]["TranAmount"].ToString() != "")
                                            dtRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                        if (drows[i]["Outstanding"].ToString() != "")
                                            dtRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                        if (drows[i]["DueDate"].ToString() != "")
                                            dtRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                        if (drows[i]["Future"].ToString() != "")
                                            dtRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i]["Current"].ToString() != "")
                                            dtRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName1].ToString() != "")
                                            dtRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName2].ToString() != "")
                                            dtRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName3].ToString() != "")
                                            dtRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                        if (drows[i][strColumnName4].ToString() != "" && agePeriodCout > 3)
                                            dtRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                        if (drows[i][strColumnName5].ToString() != "" && agePeriodCout > 4)
                                            dtRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                        dtNewReport.Rows.Add(dtRow);
                                    }
                                }
                            }

                            // Add Summery Rows
                            DataRow drSummeryRow = dtNewReport.NewRow();
                            // The per-account Total row takes Balance from CustBal and the buckets
                            // from AgeingBalance1 to 7 on the first row. These map in order to
                            // Future, Current and Over columns 1 to 5. The row is not a sum of the
                            // lines above it. Columns 4 and 5 are written here without the
                            // period-count test used on the lines.
                            drSummeryRow["Ref"] = "Total";
                            // Balance is written only on Total rows and transaction lines leave it
                            // empty, so the column shows one figure per account: its CustBal,
                            // rounded half away from zero.
                            if (drows[0]["CustBal"].ToString().Trim() != "")
                                drSummeryRow["Balance"] = Math.Round(Convert.ToDecimal(drows[0]["CustBal"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance1"].ToString() != "")
                                drSummeryRow["Future"] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance1"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance2"].ToString() != "")
                                drSummeryRow["Current"] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance2"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance3"].ToString() != "")
                                drSummeryRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance3"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance4"].ToString() != "")
                                drSummeryRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance4"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance5"].ToString() != "")
                                drSummeryRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance5"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance6"].ToString() != "")
                                drSummeryRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance6"]), 2, MidpointRounding.AwayFromZero);
                            if (drows[0]["AgeingBalance7"].ToString() != "")
                                drSummeryRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance7"]), 2, MidpointRounding.AwayFromZero);


                            // The Total row follows every line of the account, overflow rows
                            // included, so it always closes the block.
                            dtNewReport.Rows.Add(drSummeryRow);
                            // Adding an empty value array gives a row of nulls, which shows as a
                            // blank line between accounts.
                            dtNewReport.Rows.Add(new object[0]);
                        }

                        // The grand-total block opens with a row marked "Grand Total" in Ref. It
                        // repeats the bucket headings as cell values so the figures in the next
                        // row sit under named captions.
                        DataRow dmyRw1 = dtNewReport.NewRow();
                        // The caption row is added once, after the last account block. Its "Grand
                        // Total" in Ref sits in the same column as each account's "Total".
                        dmyRw1["Ref"] = "Grand Total";
                        dmyRw1["Future"] = "Future";
                        dmyRw1["Current"] = "Current";
                        dmyRw1[strColumnName1] = strColumnName1;
                        dmyRw1[strColumnName2] = strColumnName2;
                        dmyRw1[strColumnName3] = strColumnName3;
                        dmyRw1[strColumnName4] = strColumnName4;
                        dmyRw1[strColumnName5] = strColumnName5;
                        dtNewReport.Rows.Add(dmyRw1);

                        // Each accumulator starts at 0.00, so a bucket with no figures still shows
                        // "0.00" rather than an empty cell. A negative sum shows with a leading
                        // minus: -1234.5 becomes "-1,234.50".
                        DataRow dmyRow2 = dtNewReport.NewRow();
                        // Grand totals use Math.Round without a mode, which rounds half to even:
                        // 2.345 gives 2.34. The line amounts above round half away from zero and
                        // give 2.35. The en-US "N" format then adds grouping and two decimals:
                        // 1234567.891 gives "1,234,567.89".
                        dmyRow2["Future"] = Math.Round(AgeingBalance1, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2["Current"] = Math.Round(AgeingBalance2, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2[strColumnName1] = Math.Round(AgeingBalance3, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2[strColumnName2] = Math.Round(AgeingBalance4, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2[strColumnName3] = Math.Round(AgeingBalance5, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2[strColumnName4] = Math.Round(AgeingBalance6, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRow2[strColumnName5] = Math.Round(AgeingBalance7, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        // Once formatted, the grand totals reach the report as grouped text such
                        // as "1,234.50", while the line and Total cells above hold plain values
                        // such as "1234.5".
                        dtNewReport.Rows.Add(dmyRow2);

                        // The second pair of rows reuses the bucket columns as a small table of
                        // account totals. FC Revalue sits under Future and Excess under Current.
                        // Balance, Limit, Turnover and UnAllocated sit under the first four Over
                        // columns, and the fifth stays blank.
                        DataRow dmyRw3 = dtNewReport.NewRow();
                        dmyRw3["Future"] = "FC Revalue";
                        dmyRw3["Current"] = "Excess";
                        dmyRw3[strColumnName1] = "Balance";
                        dmyRw3[strColumnName2] = "Limit";
                        dmyRw3[strColumnName3] = "Turnover";
                        dmyRw3[strColumnName4] = "UnAllocated";
                        dtNewReport.Rows.Add(dmyRw3);

                        DataRow dmyRw4 = dtNewReport.NewRow();
                        // Each figure here is a sum of first-row values per account from the loop
                        // above, formatted the same way as the ageing grand totals.
                        dmyRw4["Future"] = Math.Round(curFcRevalue, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRw4["Current"] = Math.Round(curExcess, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        // Balance here is the sum of the CustBal figures shown on each account's
                        // Total row, taken before their rounding.
                        dmyRw4[strColumnName1] = Math.Round(CustBal, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRw4[strColumnName2] = Math.Round(CrLimit, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRw4[strColumnName3] = Math.Round(TurnOver, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dmyRw4[strColumnName4] = Math.Round(UnAllocated, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                        dtNewReport.Rows.Add(dmyRw4);
                        // A blank row ends the listing.
                        dtNewReport.Rows.Add(new object[0]);
                        // Committing the layout rows means the report receives them unchanged
                        // rather than as added rows.
                        dtNewReport.AcceptChanges();
                        {
                            // ShowDialog is modal, so this method returns only after the report
                            // window closes.
                            var rptReportform11 = new AgeingReportForm();
                            // dtOptions is passed along too, so the form sees the same period
                            // settings that named the bucket columns.
                            rptReportform11.dtReport = dtNewReport;
                            rptReportform11.dtOptions = dtOptions;
                            // The label is "Date:" with no space, followed by the as-at date in
                            // the current culture's short pattern; datAsAtDate's time of day is
                            // not shown.
                            rptReportform11.lblReportDate.Text = "Date:" + datAsAtDate.DateTime.ToShortDateString();
                            rptReportform11.IsAgeingSummary = false;

                            // Module type "SL" gives the debtors heading; any other value gives
                            // the creditors heading.
                            if (GlobalVeriables.ModuleType == "SL")
                                rptReportform11.lblReportHeader.Text = "Debtors Ageing Analysis(Detailed)";
                            else
                                rptReportform11.lblReportHeader.Text = "Creditors Ageing Analysis(Detailed)";

                            rptReportform11.lblStatus.Text = getStatus();

                            // When opened from the customer or supplier screen, the report is
                            // always landscape. Otherwise the checkbox decides.
                            if (IsFromCustSupp)
                            {
                                rptReportform11.IsLandscape = true;
                            }
                            else
                            {
                                rptReportform11.IsLandscape = chkIsLandsacpe.Checked;
                            }
                            // The dialog result is not read, so however the report is closed, the
                            // method ends the same way.
                            rptReportform11.ShowDialog();
                        }
                    }
                    #endregion
                    #region FC=YES
                    else
                    {
                        // This reads through DefaultView, so any RowFilter or Sort already set on
                        // dtReport's default view limits and orders the currencies and pairs found
                        // here.
                        DataView dView = dtReport.DefaultView;

                        DataTable dtDistinctCurr = null;

                        // ToTable with true keeps distinct values only, giving one row per
                        // currency code.
                        dtDistinctCurr = dView.ToTable(true, "strCurCode");

                         // Reassigning the parameter changes only the local reference; the
                         // caller's table is left as it was. From here dtList holds one row per
                         // account and currency pair.
                         dtList = dView.ToTable(true, "Code", "strCurCode");

                        // Accounts
                        dtNewReport.Columns.Add("Accounts", typeof(System.String));

                        // tranDate
                        dtNewReport.Columns.Add("Date", typeof(System.String));

                        // Type
                        dtNewReport.Columns.Add("Type", typeof(System.String));

                        // Description
                        dtNewReport.Columns.Add("Description", typeof(System.String));

                        // Ref
                        dtNewReport.Columns.Add("Ref", typeof(System.String));

                        // Amount
                        dtNewReport.Columns.Add("Amount", typeof(System.String));

                        // Outstanding
                        dtNewReport.Columns.Add("Outstanding", typeof(System.String));

                        // Due Date
                        dtNewReport.Columns.Add("Due Date", typeof(System.String));

                        //// Current Balance
                        dtNewReport.Columns.Add("Balance", typeof(System.String));

                        // Ageing Balances 
                        dtNewReport.Columns.Add("Future", typeof(System.String));
                        // The currency layout uses the same sixteen columns in the same order as
                        // the single-currency one, so both tables have one shape.
                        dtNewReport.Columns.Add("Current", typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName1, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName2, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName3, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName4, typeof(System.String));
                        dtNewReport.Columns.Add(strColumnName5, typeof(System.String));


                        // If a RowFilter on the default view hides every row, no currency is
                        // found, nothing is added and no report opens. The bucket columns still
                        // stay on dtReport.
                        if (dtDistinctCurr != null && dtDistinctCurr.Rows.Count > 0)
                        {

                            // Currencies are taken in the order the distinct table lists them.
                            // Each one adds its account blocks and then its own grand-total block
                            // before the next currency starts.
                            foreach (DataRow drCurr in dtDistinctCurr.Rows)
                            {
                                // The totals restart for each currency, so every grand-total block
                                // covers a single currency.
                                AgeingBalance1 = 0.00M;
                                AgeingBalance2 = 0.00M;
                                AgeingBalance3 = 0.00M;
                                AgeingBalance4 = 0.00M;
                                AgeingBalance5 = 0.00M;
                                AgeingBalance6 = 0.00M;
                                AgeingBalance7 = 0.00M;
                                curFcRevalue = 0.00M;
                                curExcess = 0.00M;
                                CustBal = 0.00M;
                                CrLimit = 0.00M;
                                TurnOver = 0.00M;
                                UnAllocated = 0.00M;

                                DataSet dsCurSym = null;

                                String curSymbol = String.Empty;

                                // Only the first row of the currency details is used. When none
                                // come back, the symbol stays empty and the caption reads like
                                // "EUR()".
                                dsCurSym = objAgeing.getCurrencyDetails(drCurr["strCurCode"].ToString());

                                // A non-null result must hold at least one table, because
                                // Tables[0] is read before the row count is tested.
                                if (dsCurSym != null && dsCurSym.Tables[0].Rows.Count > 0)
                                {
                                    // The symbol is looked up once per currency, before any
                                    // account, so every caption row in that currency shows the
                                    // same code and symbol.
                                    curSymbol = dsCurSym.Tables[0].Rows[0]["strCurSymbl"].ToString();
                                }


                                // The filter is evaluated twice, once for this test and once for
                                // the loop. A currency with no pairs here adds neither account
                                // blocks nor a grand-total block.
                                if (dtList.Select(@"strCurCode='" + drCurr["strCurCode"].ToString() + "'").Length > 0)
                                {
                                    foreach (DataRow dr in dtList.Select(@"strCurCode='" + drCurr["strCurCode"].ToString() + "'"))
                                    {
                                        // This filters on both code and currency, so an account
                                        // trading in two currencies appears once under each.
                                        DataRow[] drows = dtReport.Select("Code='" + dr["Code"] + "' and strCurCode = '" + drCurr["strCurCode"].ToString() + "'");

                                        // An account with no rows in this currency adds nothing to
                                        // this currency's totals or layout.
                                        if (drows.Length > 0)
                                        {
                                            if (drows.Length > 0)
                                            {
                                                // Each account's first row in this currency supplies
                                                // its figures. An account trading in two currencies
                                                // therefore adds its AgeingBalance, CustBal and
                                                // CrLimit figures to both currencies' totals, each
                                                // taken from whichever of its rows comes first in
                                                // that currency.
                                                if (drows[0]["AgeingBalance1"].ToString().Trim() != "" && drows[0]["AgeingBalance1"].ToString().Trim() != "")
                                                    AgeingBalance1 = AgeingBalance1 + Convert.ToDecimal(drows[0]["AgeingBalance1"]);
                                                if (drows[0]["AgeingBalance2"].ToString().Trim() != "" && drows[0]["AgeingBalance2"].ToString().Trim() != "")
                                                    AgeingBalance2 = AgeingBalance2 + Convert.ToDecimal(drows[0]["AgeingBalance2"]);
                                                if (drows[0]["AgeingBalance3"].ToString().Trim() != "" && drows[0]["AgeingBalance3"].ToString().Trim() != "")
                                                    AgeingBalance3 = AgeingBalance3 + Convert.ToDecimal(drows[0]["AgeingBalance3"]);
                                                if (drows[0]["AgeingBalance4"].ToString().Trim() != "" && drows[0]["AgeingBalance4"].ToString().Trim() != "")
                                                    AgeingBalance4 = AgeingBalance4 + Convert.ToDecimal(drows[0]["AgeingBalance4"]);
                                                if (drows[0]["AgeingBalance5"].ToString().Trim() != "" && drows[0]["AgeingBalance5"].ToString().Trim() != "")
                                                    AgeingBalance5 = AgeingBalance5 + Convert.ToDecimal(drows[0]["AgeingBalance5"]);
                                                if (drows[0]["AgeingBalance6"].ToString().Trim() != "" && drows[0]["AgeingBalance6"].ToString().Trim() != "")
                                                    AgeingBalance6 = AgeingBalance6 + Convert.ToDecimal(drows[0]["AgeingBalance6"]);
                                                if (drows[0]["AgeingBalance7"].ToString().Trim() != "" && drows[0]["AgeingBalance7"].ToString().Trim() != "")
                                                    AgeingBalance7 = AgeingBalance7 + Convert.ToDecimal(drows[0]["AgeingBalance7"]);

                                                if (drows[0]["curFcRevalue"].ToString().Trim() != "" && drows[0]["curFCRevalue"].ToString().Trim() != "")
                                                    curFcRevalue = curFcRevalue + Convert.ToDecimal(drows[0]["curFCRevalue"]);
                                                if (drows[0]["curExcess"].ToString().Trim() != "" && drows[0]["curExcess"].ToString().Trim() != "")
                                                    curExcess = curExcess + Convert.ToDecimal(drows[0]["curExcess"]);
                                                if (drows[0]["CustBal"].ToString().Trim() != "" && drows[0]["CustBal"].ToString().Trim() != "")
                                                    CustBal = CustBal + Convert.ToDecimal(drows[0]["CustBal"]);
                                                if (drows[0]["CrLimit"].ToString().Trim() != "" && drows[0]["CrLimit"].ToString().Trim() != "")
                                                    CrLimit = CrLimit + Convert.ToDecimal(drows[0]["CrLimit"]);
                                                if (drows[0]["TurnOver"] != "" && drows[0]["TurnOver"].ToString().Trim() != "")
                                                    TurnOver = TurnOver + Convert.ToDecimal(drows[0]["TurnOver"]);

                                                // UnAllocated collects only negative first-row
                                                // amounts within this currency, added as positives.
                                                if (drows[0]["Outstanding"].ToString().Trim() != "" && Convert.ToDecimal(drows[0]["Outstanding"]) < 0.0M)
                                                {
                                                    UnAllocated = UnAllocated + Math.Abs(Convert.ToDecimal(drows[0]["Outstanding"]));
                                                }
                                            }

                                            // Each account block within a currency starts with a
                                            // caption row: "Amount in" under Amount and the code
                                            // and symbol under Outstanding, for example "EUR(€)".
                                            DataRow dtRow = dtNewReport.NewRow();
                                            // The caption row has no Accounts text and is added
                                            // before every account, so ten accounts in one
                                            // currency give ten caption rows.
                                            dtRow["Amount"] = "Amount in";
                                            dtRow["Outstanding"] = drCurr["strCurCode"].ToString() + "(" + curSymbol.ToString() + ")";
                                            dtNewReport.Rows.Add(dtRow);

                                            if (!chkCommentLine.Checked)
                                            {
                                                // This uses the same seven-row layout as the
                                                // single-currency listing, built within the current
                                                // currency.
                                                for (int i = 0; i < 7; i++)
                                                {
                                                    DataRow dtNewRow = dtNewReport.NewRow();

                                                    switch (i)
                                                    {
                                                        case 0:
                                                            dtNewRow["Accounts"] = dr["Code"];
                                                            // Row 0 reads drows[0] unchecked here too, but the
                                                            // drows.Length test above means every account that
                                                            // reaches this point has at least one row in the
                                                            // currency.
                                                            if (drows[i]["datTranDate"].ToString() != "")
                                                                dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                            dtNewRow["Type"] = drows[i]["Type"];
                                                            dtNewRow["Description"] = drows[i]["Descr"];
                                                            dtNewRow["Ref"] = drows[i]["Ref"];

                                                            if (drows[i]["TranAmount"].ToString() != "")
                                                                dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                            if (drows[i]["Outstanding"].ToString() != "")
                                                                dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                            if (drows[i]["DueDate"].ToString() != "")
                                                                dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                            if (drows[i]["Future"].ToString() != "")
                                                                dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i]["Current"].ToString() != "")
                                                                dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName1].ToString() != "")
                                                                dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName2].ToString() != "")
                                                                dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName3].ToString() != "")
                                                                dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                            // Unlike the single-currency layout, columns 4 and 5
                                                            // are copied whenever they hold a value, with no
                                                            // period-count check.
                                                            if (drows[i][strColumnName4].ToString() != "")
                                                                dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName5].ToString() != "")
                                                                dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                                            break;
                                                        case 1:
                                                            // As in the single-currency layout, the name and
                                                            // address lines come from the first row for this
                                                            // currency.
                                                            dtNewRow["Accounts"] = drows[0]["Name"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 2:
                                                            // The address lines follow chkFullAddress as in the
                                                            // single-currency layout, so an account trading in
                                                            // two currencies has its address printed once under
                                                            // each.
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address1"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 3:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address2"];

                                                            if (drows.Length > i)
                                                            {

                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 4:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address3"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 5:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address4"];
                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }
                                                            break;
                                                        case 6:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = "Ph:" + drows[0]["strTelephoneNo"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }
                                                            break;
                                                    }

                                                    dtNewReport.Rows.Add(dtNewRow);
                                                }

                                                // Transactions after the seventh in this currency
                                                // get their own rows with an empty Accounts cell.
                                                if (drows.Length > 7)
                                                {
                                                    // Overflow counts transactions within the currency
                                                    // only. An account with five rows in one currency
                                                    // and nine in another gets no overflow rows in the
                                                    // first and two in the second.
                                                    for (int i = 7; i < drows.Length; i++)
                                                    {
                                                        DataRow dtRowIs = dtNewReport.NewRow();
                                                        if (drows[i]["datTranDate"].ToString() != "")
                                                            dtRowIs["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                        dtRowIs["Type"] = drows[i]["Type"];
                                                        dtRowIs["Description"] = drows[i]["Descr"];
                                                        dtRowIs["Ref"] = drows[i]["Ref"];

                                                        if (drows[i]["TranAmount"].ToString() != "")
                                                            dtRowIs["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                        if (drows[i]["Outstanding"].ToString() != "")
                                                            dtRowIs["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                        if (drows[i]["DueDate"].ToString() != "")
                                                            dtRowIs["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                        if (drows[i]["Future"].ToString() != "")
                                                            dtRowIs["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i]["Current"].ToString() != "")
                                                            dtRowIs["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName1].ToString() != "")
                                                            dtRowIs[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName2].ToString() != "")
                                                            dtRowIs[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName3].ToString() != "")
                                                            dtRowIs[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                        if (drows[i][strColumnName4].ToString() != "")
                                                            dtRowIs[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName5].ToString() != "")
                                                            dtRowIs[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                                        dtNewReport.Rows.Add(dtRowIs);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // This uses the eleven-row layout with Comment1 to
                                                // Comment4 on rows 7 to 10, as in the
                                                // single-currency listing.
                                                for (int i = 0; i < 11; i++)
                                                {
                                                    DataRow dtNewRow = dtNewReport.NewRow();

                                                    switch (i)
                                                    {
                                                        case 0:
                                                            dtNewRow["Accounts"] = dr["Code"];
                                                            if (drows[i]["datTranDate"].ToString() != "")
                                                                dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                            dtNewRow["Type"] = drows[i]["Type"];
                                                            dtNewRow["Description"] = drows[i]["Descr"];
                                                            dtNewRow["Ref"] = drows[i]["Ref"];

                                                            if (drows[i]["TranAmount"].ToString() != "")
                                                                dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                            if (drows[i]["Outstanding"].ToString() != "")
                                                                dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                            if (drows[i]["DueDate"].ToString() != "")
                                                                dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                            if (drows[i]["Future"].ToString() != "")
                                                                dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i]["Current"].ToString() != "")
                                                                dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName1].ToString() != "")
                                                                dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName2].ToString() != "")
                                                                dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName3].ToString() != "")
                                                                dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                            if (drows[i][strColumnName4].ToString() != "")
                                                                dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                            if (drows[i][strColumnName5].ToString() != "")
                                                                dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                                            break;
                                                        case 1:
                                                            dtNewRow["Accounts"] = drows[0]["Name"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 2:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address1"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 3:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address2"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 4:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address3"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 5:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Address4"];
                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }
                                                            break;
                                                        case 6:
                                                            if (chkFullAddress.Checked)
                                                                dtNewRow["Accounts"] = "Ph:" + drows[0]["strTelephoneNo"];

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero);
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }
                                                            break;
                                                        case 7:
                                                            // Comment1 to Comment4 come from the account's first
                                                            // row in this currency. As in the single-currency
                                                            // layout, this branch runs only with chkCommentLine
                                                            // ticked.
                                                            if (chkCommentLine.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Comment1"].ToString();

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 8:
                                                            if (chkCommentLine.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Comment2"].ToString();

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 9:
                                                            if (chkCommentLine.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Comment3"].ToString();

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                        case 10:
                                                            if (chkCommentLine.Checked)
                                                                dtNewRow["Accounts"] = drows[0]["Comment4"].ToString();

                                                            if (drows.Length > i)
                                                            {
                                                                if (drows[i]["datTranDate"].ToString() != "")
                                                                    dtNewRow["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                                dtNewRow["Type"] = drows[i]["Type"];
                                                                dtNewRow["Description"] = drows[i]["Descr"];
                                                                dtNewRow["Ref"] = drows[i]["Ref"];

                                                                if (drows[i]["TranAmount"].ToString() != "")
                                                                    dtNewRow["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["Outstanding"].ToString() != "")
                                                                    dtNewRow["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                                if (drows[i]["DueDate"].ToString() != "")
                                                                    dtNewRow["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                                if (drows[i]["Future"].ToString() != "")
                                                                    dtNewRow["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i]["Current"].ToString() != "")
                                                                    dtNewRow["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName1].ToString() != "")
                                                                    dtNewRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName2].ToString() != "")
                                                                    dtNewRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName3].ToString() != "")
                                                                    dtNewRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                                if (drows[i][strColumnName4].ToString() != "")
                                                                    dtNewRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                                if (drows[i][strColumnName5].ToString() != "")
                                                                    dtNewRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;
                                                            }

                                                            break;
                                                    }

                                                    dtNewReport.Rows.Add(dtNewRow);
                                                }

                                                // Transactions after the eleventh in this currency
                                                // get their own rows with an empty Accounts cell.
                                                if (drows.Length > 11)
                                                {
                                                    // Overflow in the comment layout starts at index 11
                                                    // within this currency's rows.
                                                    for (int i = 11; i < drows.Length; i++)
                                                    {
                                                        DataRow dtRowIs = dtNewReport.NewRow();
                                                        if (drows[i]["datTranDate"].ToString() != "")
                                                            dtRowIs["Date"] = Convert.ToDateTime(drows[i]["datTranDate"]).ToShortDateString();
                                                        dtRowIs["Type"] = drows[i]["Type"];
                                                        dtRowIs["Description"] = drows[i]["Descr"];
                                                        dtRowIs["Ref"] = drows[i]["Ref"];

                                                        if (drows[i]["TranAmount"].ToString() != "")
                                                            dtRowIs["Amount"] = Math.Round(Convert.ToDecimal(drows[i]["TranAmount"]), 2, MidpointRounding.AwayFromZero); 
                                                        if (drows[i]["Outstanding"].ToString() != "")
                                                            dtRowIs["Outstanding"] = Math.Round(Convert.ToDecimal(drows[i]["Outstanding"]), 2, MidpointRounding.AwayFromZero); 
                                                        if (drows[i]["DueDate"].ToString() != "")
                                                            dtRowIs["Due Date"] = Convert.ToDateTime(drows[i]["DueDate"]).ToShortDateString();

                                                        if (drows[i]["Future"].ToString() != "")
                                                            dtRowIs["Future"] = Math.Round(Convert.ToDecimal(drows[i]["Future"]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i]["Current"].ToString() != "")
                                                            dtRowIs["Current"] = Math.Round(Convert.ToDecimal(drows[i]["Current"]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName1].ToString() != "")
                                                            dtRowIs[strColumnName1] = Math.Round(Convert.ToDecimal(drows[i][strColumnName1]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName2].ToString() != "")
                                                            dtRowIs[strColumnName2] = Math.Round(Convert.ToDecimal(drows[i][strColumnName2]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName3].ToString() != "")
                                                            dtRowIs[strColumnName3] = Math.Round(Convert.ToDecimal(drows[i][strColumnName3]), 2, MidpointRounding.AwayFromZero); ;

                                                        if (drows[i][strColumnName4].ToString() != "")
                                                            dtRowIs[strColumnName4] = Math.Round(Convert.ToDecimal(drows[i][strColumnName4]), 2, MidpointRounding.AwayFromZero); ;
                                                        if (drows[i][strColumnName5].ToString() != "")
                                                            dtRowIs[strColumnName5] = Math.Round(Convert.ToDecimal(drows[i][strColumnName5]), 2, MidpointRounding.AwayFromZero); ;

                                                        dtNewReport.Rows.Add(dtRowIs);
                                                    }
                                                }
                                            }
                                            // Add Summery Rows
                                            DataRow drSummeryRow = dtNewReport.NewRow();
                                            // The per-account Total row within a currency comes
                                            // from that account's first row in this currency, not
                                            // from the lines above.
                                            drSummeryRow["Ref"] = "Total";
                                            if (drows[0]["CustBal"].ToString().Trim() != "")
                                                drSummeryRow["Balance"] = Math.Round(Convert.ToDecimal(drows[0]["CustBal"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance1"].ToString() != "")
                                                drSummeryRow["Future"] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance1"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance2"].ToString() != "")
                                                drSummeryRow["Current"] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance2"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance3"].ToString() != "")
                                                drSummeryRow[strColumnName1] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance3"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance4"].ToString() != "")
                                                drSummeryRow[strColumnName2] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance4"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance5"].ToString() != "")
                                                drSummeryRow[strColumnName3] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance5"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance6"].ToString() != "")
                                                drSummeryRow[strColumnName4] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance6"]), 2, MidpointRounding.AwayFromZero);
                                            if (drows[0]["AgeingBalance7"].ToString() != "")
                                                drSummeryRow[strColumnName5] = Math.Round(Convert.ToDecimal(drows[0]["AgeingBalance7"]), 2, MidpointRounding.AwayFromZero);


                                            dtNewReport.Rows.Add(drSummeryRow);
                                            // A blank row separates the accounts within a
                                            // currency.
                                            dtNewReport.Rows.Add(new object[0]);
                                        }
                                    }
                                    // Each currency gets its own grand-total block straight after
                                    // its accounts.
                                    DataRow dmyRw1 = dtNewReport.NewRow();
                                    dmyRw1["Ref"] = "Grand Total";
                                    dmyRw1["Future"] = "Future";
                                    dmyRw1["Current"] = "Current";
                                    dmyRw1[strColumnName1] = strColumnName1;
                                    dmyRw1[strColumnName2] = strColumnName2;
                                    dmyRw1[strColumnName3] = strColumnName3;
                                    dmyRw1[strColumnName4] = strColumnName4;
                                    dmyRw1[strColumnName5] = strColumnName5;
                                    dtNewReport.Rows.Add(dmyRw1);

                                    DataRow dmyRow2 = dtNewReport.NewRow();
                                    // The currency code in Ref marks which currency these totals
                                    // belong to. The amounts are summed without conversion.
                                    dmyRow2["Ref"] = drCurr["strCurCode"].ToString();
                                    // Every currency's totals use the en-US "N" pattern with two
                                    // decimals, whatever the currency: a comma for grouping and a
                                    // point for decimals. A three-decimal sum such as 10.125 shows
                                    // as "10.12" after rounding half to even.
                                    dmyRow2["Future"] = Math.Round(AgeingBalance1, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2["Current"] = Math.Round(AgeingBalance2, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2[strColumnName1] = Math.Round(AgeingBalance3, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2[strColumnName2] = Math.Round(AgeingBalance4, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2[strColumnName3] = Math.Round(AgeingBalance5, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2[strColumnName4] = Math.Round(AgeingBalance6, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRow2[strColumnName5] = Math.Round(AgeingBalance7, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dtNewReport.Rows.Add(dmyRow2);

                                    DataRow dmyRw3 = dtNewReport.NewRow();
                                    // The label row repeats for each currency because the figures
                                    // beneath it belong to that currency alone.
                                    dmyRw3["Future"] = "FC Revalue";
                                    dmyRw3["Current"] = "Excess";
                                    dmyRw3[strColumnName1] = "Balance";
                                    dmyRw3[strColumnName2] = "Limit";
                                    dmyRw3[strColumnName3] = "Turnover";
                                    dmyRw3[strColumnName4] = "UnAllocated";
                                    dtNewReport.Rows.Add(dmyRw3);

                                    DataRow dmyRw4 = dtNewReport.NewRow();
                                    // These sums restart for each currency, so Balance and Limit
                                    // cover only accounts with rows in this currency, each counted
                                    // once per currency.
                                    dmyRw4["Future"] = Math.Round(curFcRevalue, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRw4["Current"] = Math.Round(curExcess, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRw4[strColumnName1] = Math.Round(CustBal, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRw4[strColumnName2] = Math.Round(CrLimit, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRw4[strColumnName3] = Math.Round(TurnOver, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dmyRw4[strColumnName4] = Math.Round(UnAllocated, 2).ToString("N", CultureInfo.CreateSpecificCulture("en-US")).Trim();
                                    dtNewReport.Rows.Add(dmyRw4);
                                    // A blank row separates one currency's grand totals from the
                                    // next currency's listing.
                                    dtNewReport.Rows.Add(new object[0]);
                                }
                            }
                            // All currencies are built first, and then a single report shows them.
                            dtNewReport.AcceptChanges();
                            {
                                // One form opens for all currencies together, and only after every
                                // currency's block is in the table.
                                var rptReportform11 = new AgeingReportForm();
                                rptReportform11.dtReport = dtNewReport;
                                rptReportform11.dtOptions = dtOptions;
                                rptReportform11.lblReportDate.Text = "Date:" + datAsAtDate.DateTime.ToShortDateString();
                                rptReportform11.IsAgeingSummary = false;

                                // The currency headings follow the same "SL" rule as the
                                // single-currency report.
                                if (GlobalVeriables.ModuleType == "SL")
                                    rptReportform11.lblReportHeader.Text = "Debtors FC Ageing Analysis(Detailed)";
                                else
                                    rptReportform11.lblReportHeader.Text = "Creditors FC Ageing Analysis(Detailed)";

                                rptReportform11.lblStatus.Text = getStatus();

                                // The landscape rule is the same as for the single-currency
                                // report.
                                if (IsFromCustSupp)
                                {
                                    rptReportform11.IsLandscape = true;
                                }
                                else
                                {
                                    rptReportform11.IsLandscape = chkIsLandsacpe.Checked;
                                }
                                // ShowDialog blocks until the report closes, and its result is not
                                // read.
                                rptReportform11.ShowDialog();

                            }

                        }

                    }
                    #endregion

                }
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the original exception with its stack trace intact, so the
                // caller sees where it began.
                throw;
            }
        }
        #endregion


        #endregion
    }
}
