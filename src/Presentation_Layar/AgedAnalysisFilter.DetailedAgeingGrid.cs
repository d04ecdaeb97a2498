/*
 * Turns the aged-balance query results in dtReport into a flat table for a detailed ageing grid
 * and hands that table to a new AgeingDataGrid window. Besides its two parameters, the method
 * reads form state: dtOptions for the age-band settings, isFCReport to pick the layout,
 * datAsAtDate for the report date, IsFromCustSupp and chkIsLandsacpe for page orientation, and
 * objAgeing for currency lookups. Each account becomes a block of labelled balance rows with its
 * transactions listed beside them, followed by a blank row. Totals are summed from one
 * account-level row per block and shown either as labels or as extra total rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevExpress.Utils;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds the detailed aged-balance grid from dtReport (one row per open transaction,
        /// carrying account-level fields) and opens it modally in AgeingDataGrid. When isFCReport
        /// is false, blocks follow the order of dtList and the overall totals go into the header
        /// labels. Otherwise blocks are grouped by currency and the totals are added as grid rows.
        /// When dtReport is empty, no window opens.
        /// </summary>
        private void PrepareAgeingDatTable(DataTable dtReport, DataTable dtList)
        {
            // Everything below runs inside this try. A FormatException from Convert on non-numeric
            // text, an IndexOutOfRangeException when dtOptions or the currency lookup has no rows
            // or tables, and any exception thrown by the report window all reach the caller
            // unchanged through the rethrow at the end.
            try
            {
                // The table starts with no columns and each branch adds its own schema. The same
                // column names therefore carry different types in the two layouts, and a table
                // built by one branch is never used by the other.
                DataTable dtNew = new DataTable();
                // Thirteen running totals, one per label row of an account block. FuturePeriod
                // sums AgeingBalance1 and CurrentPeriod sums AgeingBalance2. AG1Period to
                // AG5Period sum AgeingBalance3 to AgeingBalance7, the values shown beside the five
                // Over bands.
                decimal FuturePeriod    = 0.00M;
                decimal CurrentPeriod   = 0.00M;
                decimal AG1Period       = 0.00M;
                decimal AG2Period       = 0.00M;
                // Each total runs across all accounts in the single-currency branch, and across
                // one currency at a time in the foreign-currency branch.
                decimal AG3Period       = 0.00M;
                decimal AG4Period = 0.00M;
                decimal AG5Period = 0.00M;
                // Forex, Excess, Balance, Limit and Turnover sum curFcRevalue, curExcess, CustBal,
                // CrLimit and TurnOver. UnAllocated is built another way, from a negative
                // Outstanding value, where it is added below.
                decimal Forex = 0.00M;
                decimal Excess = 0.00M;
                decimal Balance = 0.00M;
                decimal Limit = 0.00M;
                decimal Turnover = 0.00M;
                decimal UnAllocated = 0.00M;
                // The suffix is appended to every "Over" band label, in both the account blocks
                // and the currency total blocks.
                string sDate = " Days";
                // Requires dtOptions to hold at least one row. A flag value of 1 labels the age
                // bands in months; any other value labels them in days.
                if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                {
                    // With the monthly flag set, a period value of 3 gives the band label "Over 3
                    // Months".
                    sDate = " Months";
                }
                // The window-opening code sits inside this check in both branches, so an empty
                // report shows nothing at all.
                if (dtReport.Rows.Count > 0)
                {
                    // isFCReport is a member of the form, not a parameter, so it must be set
                    // before this method runs. False builds the single-currency layout from the
                    // accounts in dtList, which must have a Code column.
                    if (isFCReport == false)
                    {
                        // In this layout Date and Due Date are strings, so the reformatting pass
                        // below can replace each raw value with its short-date text in place.
                        dtNew.Columns.Add("Accounts", typeof(string));
                        // The order of the columns here is the order of the grid's columns: the
                        // three label columns Accounts, Age Periods and Aged Balances come first,
                        // then the seven transaction columns.
                        dtNew.Columns.Add("Age Periods", typeof(string));
                        // The column is typed decimal, so report values assigned to it are
                        // converted on assignment, and a DBNull source stays DBNull.
                        dtNew.Columns.Add("Aged Balances", typeof(decimal));

                        dtNew.Columns.Add("Date", typeof(string));
                        dtNew.Columns.Add("Type", typeof(string));
                        dtNew.Columns.Add("Description", typeof(string));
                        dtNew.Columns.Add("Ref", typeof(string));
                        // Amount and Outstanding are decimal in this layout, so they hold numbers.
                        // The foreign-currency branch types the same columns as string.
                        dtNew.Columns.Add("Amount", typeof(decimal));
                        dtNew.Columns.Add("Outstanding", typeof(decimal));
                        // Due Date is text as well, and the same pass that rewrites Date rewrites
                        // it to short-date form.
                        dtNew.Columns.Add("Due Date", typeof(string));

                        // With an empty dtList, the window still opens with an empty grid and
                        // every total label showing 0.00.
                        if (dtList.Rows.Count > 0)
                        {

                            // The order of the blocks follows the row order of dtList. A Code
                            // listed twice in dtList produces two identical blocks and is added to
                            // the running totals twice, because nothing here removes repeated
                            // codes.
                            foreach (DataRow dr in dtList.Rows)
                            {
                                // All rows of dtReport for this account, one per open transaction.
                                // Account-level fields such as the age balances, name, address and
                                // limit are read from dr1[0] only, so each account is added to the
                                // running totals once, whatever its number of transactions.
                                DataRow[] dr1 = dtReport.Select("Code='" + dr["Code"] + "'" );
                                // dr1[0] is the account-level source row. The totals change only
                                // when the account has at least one transaction row in dtReport.
                                if (dr1.Length > 0)
                                {
                                    // A DBNull field gives an empty string through ToString(), so
                                    // missing balances are skipped and never passed to
                                    // Convert.ToDecimal. For example, an AgeingBalance1 of 120.50
                                    // on each of two accounts leaves FuturePeriod at 241.00. A
                                    // non-numeric text value throws a FormatException instead.
                                    if (dr1[0]["AgeingBalance1"].ToString().Trim() != "" && dr1[0]["AgeingBalance1"].ToString().Trim() != "")
                                    {
                                        // FuturePeriod ends as the sum of AgeingBalance1 over
                                        // every account that has rows, and it is shown in
                                        // lblFutureValue.
                                        FuturePeriod += Convert.ToDecimal(dr1[0]["AgeingBalance1"]);
                                    }
                                    if (dr1[0]["AgeingBalance2"].ToString().Trim() != "" && dr1[0]["AgeingBalance2"].ToString().Trim() != "")
                                    {
                                        // CurrentPeriod is shown in lblValueCurr.
                                        CurrentPeriod += Convert.ToDecimal(dr1[0]["AgeingBalance2"]);
                                    }
                                    if (dr1[0]["AgeingBalance3"].ToString().Trim() != "" && dr1[0]["AgeingBalance3"].ToString().Trim() != "")
                                    {
                                        // AG1Period to AG5Period are shown in lblAG1Value to
                                        // lblAG5Value, in the same order as the five Over bands.
                                        AG1Period += Convert.ToDecimal(dr1[0]["AgeingBalance3"]);
                                    }
                                    if (dr1[0]["AgeingBalance4"].ToString().Trim() != "" && dr1[0]["AgeingBalance4"].ToString().Trim() != "")
                                    {
                                        AG2Period += Convert.ToDecimal(dr1[0]["AgeingBalance4"]);
                                    }
                                    if (dr1[0]["AgeingBalance5"].ToString().Trim() != "" && dr1[0]["AgeingBalance5"].ToString().Trim() != "")
                                    {
                                        AG3Period += Convert.ToDecimal(dr1[0]["AgeingBalance5"]);
                                    }
                                    if (dr1[0]["AgeingBalance6"].ToString().Trim() != "" && dr1[0]["AgeingBalance6"].ToString().Trim() != "")
                                    {
                                        AG4Period += Convert.ToDecimal(dr1[0]["AgeingBalance6"]);
                                    }
                                    if (dr1[0]["AgeingBalance7"].ToString().Trim() != "" && dr1[0]["AgeingBalance7"].ToString().Trim() != "")
                                    {
                                        AG5Period += Convert.ToDecimal(dr1[0]["AgeingBalance7"]);
                                    }
                                    // DataRow lookups by column name ignore case when only one
                                    // column matches, so curFcRevalue and curFCRevalue read the
                                    // same field.
                                    if (dr1[0]["curFcRevalue"].ToString().Trim() != "" && dr1[0]["curFCRevalue"].ToString().Trim() != "")
                                    {
                                        Forex += Convert.ToDecimal(dr1[0]["curFCRevalue"]);
                                    }
                                    if (dr1[0]["curExcess"].ToString().Trim() != "" && dr1[0]["curExcess"].ToString().Trim() != "")
                                    {
                                        Excess += Convert.ToDecimal(dr1[0]["curExcess"]);
                                    }
                                    if (dr1[0]["CustBal"].ToString().Trim() != "" && dr1[0]["CustBal"].ToString().Trim() != "")
                                    {
                                        // Balance sums CustBal, the value each account shows on
                                        // its Balance row, so lblBalanceAmt equals the sum of
                                        // those rows across all blocks.
                                        Balance += Convert.ToDecimal(dr1[0]["CustBal"]);
                                    }
                                    if (dr1[0]["CrLimit"].ToString().Trim() != "" && dr1[0]["CrLimit"].ToString().Trim() != "")
                                    {
                                        Limit += Convert.ToDecimal(dr1[0]["CrLimit"]);
                                    }
                                    // Turnover sums the TurnOver field once per account, taken
                                    // from the account's first report row.
                                    if (dr1[0]["TurnOver"] != "" && dr1[0]["TurnOver"].ToString().Trim() != "")
                                    {
                                        Turnover += Convert.ToDecimal(dr1[0]["TurnOver"]);
                                    }
                                    // UnAllocated looks only at the first matching row's
                                    // Outstanding, and only when it is negative. An Outstanding of
                                    // -250.00 adds 250.00, and a positive or zero value adds
                                    // nothing.
                                    if (dr1[0]["Outstanding"].ToString().Trim() != "" && Convert.ToDecimal(dr1[0]["Outstanding"]) < 0)
                                    {
                                        // Math.Abs turns the negative outstanding amount into a
                                        // positive unallocated figure before it is added.
                                        UnAllocated += Math.Abs(Convert.ToDecimal(dr1[0]["Outstanding"]));
                                    }
                                }


                                // An account listed in dtList but absent from dtReport gets no
                                // block and no separator row, and the totals step above has
                                // already left it out.
                                if (dr1.Length == 0)
                                {
                                    continue;
                                }

                                // Each account takes a fixed block of 13 rows, one per label:
                                // Future, Current, the five "Over" bands, FC Revalue, Excess,
                                // Balance, Limit, Turnover and UnAllocated. Transaction i is
                                // placed beside label row i, so the details for the first 13
                                // transactions share these rows. An account with 3 transactions
                                // fills Date to Due Date only on rows 0 to 2, and rows 3 to 12
                                // carry a label and balance only.
                                for (int i = 0; i < 13; i++)
                                {
                                    // NewRow only creates a row with dtNew's schema. The row joins
                                    // the table at the Rows.Add after the switch, so every column
                                    // not assigned below stays DBNull.
                                    DataRow drData = dtNew.NewRow();

                                    // The switch index selects both the label written on the row
                                    // and the transaction, dr1[i], placed beside it.
                                    switch (i)
                                    {
                                        case 0:
                                            // The code shown comes from the dtList row. The name,
                                            // address and phone lines on the following rows come
                                            // from the first report row.
                                            drData["Accounts"] = dr["Code"];
                                            drData["Age Periods"] = "Future";
                                            // Column 0 of the block carries the account code, then
                                            // the name, four address lines and the phone number on
                                            // rows 1 to 6. Rows 7 to 12 leave Accounts empty.
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance1"];

                                            // Row 0 needs no length check: the check above has
                                            // already skipped accounts with no report rows, so
                                            // dr1[0] always exists here.
                                            drData["Date"] = dr1[i]["datTranDate"];
                                            drData["Type"] = dr1[i]["Type"];
                                            drData["Description"] = dr1[i]["Descr"];
                                            drData["Ref"] = dr1[i]["Ref"];
                                            drData["Amount"] = dr1[i]["TranAmount"];
                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                            drData["Due Date"] = dr1[i]["DueDate"];
                                            break;
                                        case 1:
                                            drData["Accounts"] = dr1[0]["Name"];
                                            drData["Age Periods"] = "Current";
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance2"];

                                            // Rows 1 to 12 fill the transaction columns only when
                                            // transaction i exists. Otherwise those columns stay
                                            // DBNull, and the row shows just its label and
                                            // balance.
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 2:
                                            drData["Accounts"] = dr1[0]["Address1"];
                                            // Band label built from the configured period, for
                                            // example sngAgePeriod1 = 30 in day mode gives "Over
                                            // 30 Days".
                                            drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod1"] + sDate;
                                            // Each Over row shows the account's own band balance.
                                            // AgeingBalance3 to AgeingBalance7 pair with
                                            // sngAgePeriod1 to sngAgePeriod5 in order.
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance3"];

                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 3:
                                            drData["Accounts"] = dr1[0]["Address2"];
                                            // This is the second band. The label uses
                                            // sngAgePeriod2 and the balance is AgeingBalance4,
                                            // which is summed into AG2Period.
                                            drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod2"] + sDate;
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance4"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 4:
                                            drData["Accounts"] = dr1[0]["Address3"];
                                            drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod3"] + sDate;
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance5"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 5:
                                            drData["Accounts"] = dr1[0]["Address4"];
                                            // This is the fourth band. The label uses
                                            // sngAgePeriod4 and the balance is AgeingBalance6,
                                            // which is summed into AG4Period.
                                            drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod4"] + sDate;
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance6"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 6:
                                            // The "Ph:" prefix is written even when no telephone
                                            // number is held, giving just "Ph:".
                                            drData["Accounts"] = "Ph:" + dr1[0]["strTelephoneNo"];
                                            // This is the fifth and last band, paired with
                                            // AgeingBalance7. Its row is the last one that puts
                                            // text in the Accounts column.
                                            drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod5"] + sDate;
                                            drData["Aged Balances"] = dr1[0]["AgeingBalance7"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 7:
                                            drData["Age Periods"] = "FC Revalue";
                                            // The FC Revalue row shows the account's curFcRevalue
                                            // as read. The header total sums the same field into
                                            // Forex.
                                            drData["Aged Balances"] = dr1[0]["curFcRevalue"];

                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 8:
                                            drData["Age Periods"] = "Excess";
                                            // The Excess row shows curExcess, the value summed
                                            // into Excess for lblExcessAmt.
                                            drData["Aged Balances"] = dr1[0]["curExcess"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 9:
                                            drData["Age Periods"] = "Balance";
                                            // The Balance row shows CustBal as it is read from the
                                            // report row. It is not computed from the band rows
                                            // above.
                                            drData["Aged Balances"] = dr1[0]["CustBal"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 10:
                                            drData["Age Periods"] = "Limit";
                                            // The Limit row shows CrLimit as read, without
                                            // comparing it with the balance.
                                            drData["Aged Balances"] = dr1[0]["CrLimit"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 11:
                                            drData["Age Periods"] = "Turnover";
                                            // The Turnover row shows the account's TurnOver, the
                                            // same value counted once into the Turnover total.
                                            drData["Aged Balances"] = dr1[0]["TurnOver"];
                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                        case 12:
                                            drData["Age Periods"] = "UnAllocated";
                                            // The per-account UnAllocated row always shows 0.00.
                                            // The summed UnAllocated figure appears only in
                                            // lblUnAllocatedAmt. The string is stored in a decimal
                                            // column, so ADO.NET converts it on assignment.
                                            drData["Aged Balances"] = "0.00";

                                            if (dr1.Length > i)
                                            {
                                                drData["Date"] = dr1[i]["datTranDate"];
                                                drData["Type"] = dr1[i]["Type"];
                                                drData["Description"] = dr1[i]["Descr"];
                                                drData["Ref"] = dr1[i]["Ref"];
                                                drData["Amount"] = dr1[i]["TranAmount"];
                                                drData["Outstanding"] = dr1[i]["Outstanding"];
                                                drData["Due Date"] = dr1[i]["DueDate"];
                                            }
                                            break;
                                    }
                                    // Rows are appended in loop order, so within each block the
                                    // labels always run Future, Current, the five bands, FC
                                    // Revalue, Excess, Balance, Limit, Turnover and UnAllocated.
                                    dtNew.Rows.Add(drData);
                                }
                                // Transactions from the 14th onward get rows of their own, with
                                // only the transaction columns filled. With 15 transactions the
                                // block is 13 + 2 rows, plus the blank separator added below, so
                                // 16 rows in all.
                                if (dr1.Length > 13)
                                {
                                    // Numbering carries on from 13, so the fourteenth transaction
                                    // in dr1 (index 13) is the first one placed below the label
                                    // rows.
                                    for (int i = 13; i < dr1.Length; i++)
                                    {
                                        // These extra rows leave Accounts, Age Periods and Aged
                                        // Balances as DBNull, so they show only transaction
                                        // details beneath the block.
                                        DataRow drData = dtNew.NewRow();

                                        drData["Date"] = dr1[i]["datTranDate"];
                                        drData["Type"] = dr1[i]["Type"];
                                        drData["Description"] = dr1[i]["Descr"];
                                        drData["Ref"] = dr1[i]["Ref"];
                                        drData["Amount"] = dr1[i]["TranAmount"];
                                        drData["Outstanding"] = dr1[i]["Outstanding"];
                                        drData["Due Date"] = dr1[i]["DueDate"];

                                        dtNew.Rows.Add(drData);
                                    }
                                }
                                // Adds exactly one empty row after each account block as a visual
                                // separator.
                                for (int i = 0; i < 1; i++)
                                {
                                    DataRow drData = dtNew.NewRow();
                                    // The separator holds DBNull in every column, and the date
                                    // pass below skips it.
                                    dtNew.Rows.Add(drData);
                                }

                            }

                        }

                        // Dates are turned into short-date text in the current culture only after
                        // every block is built. Blank and separator rows hold DBNull, which
                        // ToString() turns into "", so they are skipped and not passed to
                        // Convert.ToDateTime.
                        if (dtNew != null && dtNew.Rows.Count > 0)
                        {

                            // Every row is visited, including label-only rows and separator rows,
                            // whose DBNull dates are left as they are.
                            foreach (DataRow dr in dtNew.Rows)
                            {
                                if (dtNew.Columns.Contains("Date"))
                                {
                                    if (dr["Date"].ToString() != "")
                                    {
                                        // Convert.ToDateTime parses the stored text in the current
                                        // culture, and ToShortDateString drops the time part, so
                                        // the column ends up holding only the date as text.
                                        dr["Date"] = Convert.ToDateTime(dr["Date"]).ToShortDateString();
                                    }                               
                                }
                                if (dtNew.Columns.Contains("Due Date"))
                                {
                                    if (dr["Due Date"].ToString() != "")
                                    {
                                        // Due Date gets the same conversion. Both date columns
                                        // therefore show the machine's short-date pattern, while
                                        // the total labels use en-US number format.
                                        dr["Due Date"] = Convert.ToDateTime(dr["Due Date"]).ToShortDateString();
                                    }
                                }

                            }
                        }
                        // The single-currency window receives the flat table together with the
                        // formatted overall totals in its labels.
                        AgeingDataGrid objRep = new AgeingDataGrid();
                        // The grid window receives the flat table and the same dtOptions that
                        // supplied the band labels above.
                        objRep.dtReport = dtNew;
                        objRep.dtOptions = dtOptions;
                        // The report date comes from the datAsAtDate editor and is formatted in
                        // the current culture, like the row dates.
                        objRep.lblReportDate.Text = "Date:" + datAsAtDate.DateTime.ToShortDateString();
                        objRep.IsAgeingSummary = false;
                        // "SL" selects the debtors caption; any other module type gets the
                        // creditors caption.
                        if (GlobalVeriables.ModuleType == "SL")
                            objRep.lblReportHeader.Text = "Debtors Ageing Analysis(Detailed)";
                        else
                            objRep.lblReportHeader.Text = "Creditors Ageing Analysis(Detailed)";
                        // The status label text comes from getStatus on this form.
                        objRep.lblStatus.Text = getStatus();
                        // Rounded to 2 places and formatted with en-US "N", so grouping and
                        // decimal signs do not depend on the machine's culture. For example,
                        // 1234567.456 shows as "1,234,567.46". Math.Round uses banker's rounding
                        // by default, so 2.345 becomes 2.34.
                        objRep.lblFutureValue.Text = Math.Round(FuturePeriod, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        // lblValueCurr shows the Current total, and each label below uses the same
                        // rounding and en-US format.
                        objRep.lblValueCurr.Text = Math.Round(CurrentPeriod, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblAG1Value.Text = Math.Round(AG1Period, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblAG2Value.Text = Math.Round(AG2Period, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblAG3Value.Text = Math.Round(AG3Period, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblAG4Value.Text = Math.Round(AG4Period, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblAG5Value.Text = Math.Round(AG5Period, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        // lblFCRevalueAmt shows Forex, the sum of curFcRevalue across accounts.
                        objRep.lblFCRevalueAmt.Text = Math.Round(Forex, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblExcessAmt.Text = Math.Round(Excess, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        // lblBalanceAmt shows Balance. For example, CustBal values of 1500.005 and
                        // 200 sum to 1700.005, which banker's rounding turns into 1,700.00.
                        objRep.lblBalanceAmt.Text = Math.Round(Balance, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblLimitAmt.Text = Math.Round(Limit, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        objRep.lblTurnoverAmt.Text = Math.Round(Turnover, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        // lblUnAllocatedAmt shows the sum of the absolute negative Outstanding
                        // values. If two accounts have first rows showing -250.00 and -100.00, it
                        // reads 350.00.
                        objRep.lblUnAllocatedAmt.Text = Math.Round(UnAllocated, 2).ToString("N", new CultureInfo("en-US")).Trim();
                        // Opening from the customer/supplier screen always uses landscape;
                        // otherwise the checkbox decides.
                        if (IsFromCustSupp)
                        {
                            objRep.IsLandscape = true;
                        }
                        else
                        {
                            objRep.IsLandscape = chkIsLandsacpe.Checked;
                        }
                        // ShowDialog blocks until the report window is closed, so this method
                        // returns only after the user dismisses the report.
                        objRep.ShowDialog();
                    }
                    else
                    {


                        // The foreign-currency layout starts with the same three label columns as
                        // the single-currency layout, so both tables share their leading columns.
                        dtNew.Columns.Add("Accounts", typeof(string));

                        dtNew.Columns.Add("Age Periods", typeof(string));
                        dtNew.Columns.Add("Aged Balances", typeof(decimal));

                        // Date and Due Date are DateTime here, unlike the string columns of the
                        // single-currency layout. Values keep their DateTime type and are not
                        // rewritten as short-date text in this branch.
                        dtNew.Columns.Add("Date", typeof(DateTime));
                        dtNew.Columns.Add("Type", typeof(string));
                        dtNew.Columns.Add("Description", typeof(string));
                        dtNew.Columns.Add("Ref", typeof(string));
                        // Amount and Outstanding are strings so that the "Amount in" caption row
                        // can share the columns with transaction amounts.
                        dtNew.Columns.Add("Amount", typeof(string));
                        // Outstanding is text here too. Transaction values assigned to it are
                        // stored as their string form, so the column holds either a caption or an
                        // amount's text.
                        dtNew.Columns.Add("Outstanding", typeof(string));
                        dtNew.Columns.Add("Due Date", typeof(DateTime));

                        // Assigned just below from the report view, it holds one row per distinct
                        // strCurCode.
                        DataTable dtCurCode = null;
                        // ToTable works through the view, so any RowFilter or Sort already set on
                        // dtReport.DefaultView shapes both distinct tables below.
                        DataView view = dtReport.DefaultView;
                        // Distinct currency codes found in the report data, one loop pass per
                        // code.
                        dtCurCode = view.ToTable(true, "strCurCode");

                        // In the foreign-currency branch the caller's dtList is replaced by the
                        // distinct (Code, strCurCode) pairs from dtReport. The account list
                        // therefore comes from the report data, and an account appears once for
                        // each currency it trades in.
                        dtList = view.ToTable(true, "Code", "strCurCode");
                        // Clone copies the column layout only, with no rows. dtTempNew collects
                        // the total blocks and dtOutputNew receives the final ordered output, and
                        // both keep the same columns as dtNew.
                        DataTable dtTempNew = dtNew.Clone();
                        DataTable dtOutputNew = dtNew.Clone();

                        // With no currency rows nothing is built and dtOutputNew stays empty, so
                        // the window still opens, but with an empty table.
                        if (dtCurCode != null && dtCurCode.Rows.Count > 0)
                        {
                            // Currencies are processed in dtCurCode order, so each currency's
                            // account blocks, and later its total block, appear in that order.
                            foreach (DataRow d in dtCurCode.Rows)
                            {

                                // The totals are reset for each currency, so every total block
                                // holds only that currency's accounts and amounts from different
                                // currencies are never added together.
                                FuturePeriod = 0.00M;
                                CurrentPeriod = 0.00M;
                                AG1Period = 0.00M;
                                AG2Period = 0.00M;
                                AG3Period = 0.00M;
                                AG4Period = 0.00M;
                                AG5Period = 0.00M;
                                Forex = 0.00M;
                                Excess = 0.00M;
                                Balance = 0.00M;
                                Limit = 0.00M;
                                Turnover = 0.00M;
                                UnAllocated = 0.00M;

                                // The symbol is reset for each currency, so a currency with no
                                // symbol never carries over the previous currency's symbol.
                                DataSet dsCur = null;
                                string strCurrSymb = string.Empty;

                                // The symbol stays empty when the lookup returns null or no rows.
                                // The lookup requires dsCur to contain at least one table.
                                dsCur = objAgeing.getCurrencyDetails(d["strCurCode"].ToString());
                                // The lookup result is read only when its first table has rows,
                                // and the symbol is taken from the first of those rows.
                                if (dsCur != null && dsCur.Tables[0].Rows.Count > 0)
                                {
                                    strCurrSymb = dsCur.Tables[0].Rows[0]["strCurSymbl"].ToString();
                                }


                                // A currency gets account blocks and a total block only when some
                                // listed pair carries its code. A DBNull currency code becomes ''
                                // here, and '' matches no row in a Select filter, so rows with no
                                // currency code appear nowhere in this report.
                                if (dtList.Select("strCurCode='" + d["strCurCode"].ToString() + "'").Length > 0)
                                {
                                    // Each selected pair is one account that trades in this
                                    // currency. That account's blocks in other currencies are
                                    // built on their own passes of the outer loop.
                                    foreach (DataRow dr in dtList.Select("strCurCode='" + d["strCurCode"].ToString() + "'"))
                                    {

                                        // The filter uses both account and currency, so each block
                                        // lists only the transactions in the currency being
                                        // processed. An account with no rows in this currency gets
                                        // an empty array and is skipped by the next check.
                                        DataRow[] dr1 = dtReport.Select("Code='" + dr["Code"] + "'" + " and strCurCode = '" + d["strCurCode"].ToString() + "'");
                                        if (dr1.Length > 0)
                                        {
                                            if (dr1.Length > 0)
                                            {
                                                // Only the first report row for this account and
                                                // currency feeds the totals, so an account is
                                                // counted once per currency. For example, an
                                                // AgeingBalance3 of 40 on the EUR rows of two
                                                // accounts gives an AG1Period of 80 in the EUR total
                                                // block.
                                                if (dr1[0]["AgeingBalance1"].ToString().Trim() != "")
                                                {
                                                    FuturePeriod += Convert.ToDecimal(dr1[0]["AgeingBalance1"]);
                                                }
                                                if (dr1[0]["AgeingBalance2"].ToString().Trim() != "")
                                                {
                                                    CurrentPeriod += Convert.ToDecimal(dr1[0]["AgeingBalance2"]);
                                                }
                                                if (dr1[0]["AgeingBalance3"].ToString().Trim() != "")
                                                {
                                                    AG1Period += Convert.ToDecimal(dr1[0]["AgeingBalance3"]);
                                                }
                                                if (dr1[0]["AgeingBalance4"].ToString().Trim() != "")
                                                {
                                                    AG2Period += Convert.ToDecimal(dr1[0]["AgeingBalance4"]);
                                                }
                                                if (dr1[0]["AgeingBalance5"].ToString().Trim() != "")
                                                {
                                                    AG3Period += Convert.ToDecimal(dr1[0]["AgeingBalance5"]);
                                                }
                                                if (dr1[0]["AgeingBalance6"].ToString().Trim() != "")
                                                {
                                                    AG4Period += Convert.ToDecimal(dr1[0]["AgeingBalance6"]);
                                                }
                                                if (dr1[0]["AgeingBalance7"].ToString().Trim() != "")
                                                {
                                                    AG5Period += Convert.ToDecimal(dr1[0]["AgeingBalance7"]);
                                                }
                                                if (dr1[0]["curFcRevalue"].ToString().Trim() != "")
                                                {
                                                    Forex += Convert.ToDecimal(dr1[0]["curFCRevalue"]);
                                                }
                                                if (dr1[0]["curExcess"].ToString().Trim() != "")
                                                {
                                                    Excess += Convert.ToDecimal(dr1[0]["curExcess"]);
                                                }
                                                if (dr1[0]["CustBal"].ToString().Trim() != "")
                                                {
                                                    Balance += Convert.ToDecimal(dr1[0]["CustBal"]);
                                                }
                                                if (dr1[0]["CrLimit"].ToString().Trim() != "")
                                                {
                                                    Limit += Convert.ToDecimal(dr1[0]["CrLimit"]);
                                                }
                                                if (dr1[0]["TurnOver"].ToString().Trim() != "")
                                                {
                                                    Turnover += Convert.ToDecimal(dr1[0]["TurnOver"]);
                                                }
                                                if (dr1[0]["Outstanding"].ToString().Trim() != "" && Convert.ToDecimal(dr1[0]["Outstanding"]) < 0)
                                                {
                                                    UnAllocated += Math.Abs(Convert.ToDecimal(dr1[0]["Outstanding"]));
                                                }

                                            }

                                            // The caption row sits in the Amount and Outstanding
                                            // columns, for example "Amount in" / "EUR(€)". That is
                                            // why those two columns are typed string in this
                                            // branch. With no currency symbol found, it reads
                                            // "EUR()".
                                            DataRow drData1 = dtNew.NewRow();
                                            // One caption row is written before every account
                                            // block, so each block is marked with its currency.
                                            drData1["Amount"] = "Amount in";
                                            // Concatenating the object calls ToString on the code.
                                            // With code USD and symbol $, the caption reads
                                            // USD($), with no space.
                                            drData1["Outstanding"] = d["strCurCode"] + "(" + strCurrSymb + ")";
                                            // The caption row leaves Accounts as DBNull, so the
                                            // merge step below, which looks for "Total" in
                                            // Accounts, never takes it for a total caption.
                                            dtNew.Rows.Add(drData1);
                                            // The block layout is the same as in the
                                            // single-currency branch: 13 label rows, with the
                                            // first 13 transactions beside them.
                                            for (int i = 0; i < 13; i++)
                                            {
                                                DataRow drData = dtNew.NewRow();

                                                switch (i)
                                                {
                                                    case 0:
                                                        drData["Accounts"] = dr["Code"];
                                                        drData["Age Periods"] = "Future";
                                                        // Aged Balances stays decimal in this layout, so the
                                                        // balance is stored as a number, while Amount and
                                                        // Outstanding below take text.
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance1"];

                                                        // The check above guarantees that dr1 has at least
                                                        // one row, so row 0 always carries the first
                                                        // transaction.
                                                        drData["Date"] = dr1[i]["datTranDate"];
                                                        drData["Type"] = dr1[i]["Type"];
                                                        drData["Description"] = dr1[i]["Descr"];
                                                        drData["Ref"] = dr1[i]["Ref"];
                                                        // TranAmount goes into the string Amount column, so
                                                        // the number is stored as text.
                                                        drData["Amount"] = dr1[i]["TranAmount"];
                                                        drData["Outstanding"] = dr1[i]["Outstanding"];
                                                        drData["Due Date"] = dr1[i]["DueDate"];
                                                        break;
                                                    case 1:
                                                        drData["Accounts"] = dr1[0]["Name"];
                                                        drData["Age Periods"] = "Current";
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance2"];

                                                        // As in the single-currency block, rows beyond the
                                                        // account's number of transactions keep DBNull in
                                                        // the transaction columns.
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 2:
                                                        drData["Accounts"] = dr1[0]["Address1"];
                                                        // Band labels here use the same dtOptions periods
                                                        // and sDate suffix as the total block built later,
                                                        // so the account rows and the total rows carry the
                                                        // same wording.
                                                        drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod1"] + sDate;
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance3"];

                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 3:
                                                        drData["Accounts"] = dr1[0]["Address2"];
                                                        drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod2"] + sDate;
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance4"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 4:
                                                        drData["Accounts"] = dr1[0]["Address3"];
                                                        drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod3"] + sDate;
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance5"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 5:
                                                        drData["Accounts"] = dr1[0]["Address4"];
                                                        drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod4"] + sDate;
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance6"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 6:
                                                        drData["Accounts"] = "Ph:" + dr1[0]["strTelephoneNo"];
                                                        drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod5"] + sDate;
                                                        drData["Aged Balances"] = dr1[0]["AgeingBalance7"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 7:
                                                        drData["Age Periods"] = "FC Revalue";
                                                        // curFcRevalue is shown for each account inside its
                                                        // own currency block.
                                                        drData["Aged Balances"] = dr1[0]["curFcRevalue"];

                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 8:
                                                        drData["Age Periods"] = "Excess";
                                                        drData["Aged Balances"] = dr1[0]["curExcess"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 9:
                                                        drData["Age Periods"] = "Balance";
                                                        drData["Aged Balances"] = dr1[0]["CustBal"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 10:
                                                        drData["Age Periods"] = "Limit";
                                                        drData["Aged Balances"] = dr1[0]["CrLimit"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 11:
                                                        drData["Age Periods"] = "Turnover";
                                                        drData["Aged Balances"] = dr1[0]["TurnOver"];
                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                    case 12:
                                                        drData["Age Periods"] = "UnAllocated";
                                                        drData["Aged Balances"] = "0.00";

                                                        if (dr1.Length > i)
                                                        {
                                                            drData["Date"] = dr1[i]["datTranDate"];
                                                            drData["Type"] = dr1[i]["Type"];
                                                            drData["Description"] = dr1[i]["Descr"];
                                                            drData["Ref"] = dr1[i]["Ref"];
                                                            drData["Amount"] = dr1[i]["TranAmount"];
                                                            drData["Outstanding"] = dr1[i]["Outstanding"];
                                                            drData["Due Date"] = dr1[i]["DueDate"];
                                                        }
                                                        break;
                                                }
                                                // Rows are appended to dtNew, which keeps growing
                                                // across currencies and is never cleared between
                                                // passes.
                                                dtNew.Rows.Add(drData);
                                            }
                                            if (dr1.Length > 13)
                                            {
                                                // Transactions beyond the thirteenth are listed
                                                // under the block, the same way as in the
                                                // single-currency layout.
                                                for (int i = 13; i < dr1.Length; i++)
                                                {
                                                    DataRow drData = dtNew.NewRow();

                                                    drData["Date"] = dr1[i]["datTranDate"];
                                                    drData["Type"] = dr1[i]["Type"];
                                                    drData["Description"] = dr1[i]["Descr"];
                                                    drData["Ref"] = dr1[i]["Ref"];
                                                    drData["Amount"] = dr1[i]["TranAmount"];
                                                    drData["Outstanding"] = dr1[i]["Outstanding"];
                                                    drData["Due Date"] = dr1[i]["DueDate"];

                                                    dtNew.Rows.Add(drData);
                                                }
                                            }
                                            // One empty row after each account block, matching the
                                            // single-currency layout.
                                            for (int i = 0; i < 1; i++)
                                            {
                                                // The blank separator comes before the next
                                                // account's caption row, so every caption except the
                                                // first follows an empty row.
                                                DataRow drData = dtNew.NewRow();
                                                dtNew.Rows.Add(drData);
                                            }


                                        }
                                    }
                                    // Commits the added rows, so their row state becomes Unchanged
                                    // before they are copied out with ImportRow.
                                    dtNew.AcceptChanges();


                                    // The per-currency total block has 11 rows: a "Total in <code>
                                    // (<symbol>)" caption, then ten totals. Its order is Balance,
                                    // Turnover, Limit, which differs from the account block's
                                    // Balance, Limit, Turnover. FC Revalue, Excess and UnAllocated
                                    // are summed but never written out in this branch.
                                    for (int i = 0; i < 11; i++)
                                    {
                                        // Total rows go to dtTempNew, which holds every currency's
                                        // total block in sequence and is never cleared between
                                        // currencies.
                                        DataRow drData = dtTempNew.NewRow();

                                        switch (i)
                                        {
                                            case 0:
                                                // The word "Total" in Accounts is what the merge
                                                // step searches for when it puts a blank row before
                                                // this block.
                                                drData["Accounts"] = "Total in";
                                                // This caption has a space before the bracket, for
                                                // example USD ($), unlike the account caption.
                                                drData["Age Periods"] = d["strCurCode"] + " (" + strCurrSymb + ")";
                                                break;
                                            case 1:
                                                drData["Age Periods"] = "Future";
                                                // The decimal total is stored as text in a decimal
                                                // column, so ADO.NET converts it back to a decimal
                                                // on assignment.
                                                drData["Aged Balances"] = FuturePeriod.ToString();

                                                break;
                                            case 2:
                                                drData["Age Periods"] = "Current";
                                                // CurrentPeriod, and every total below it, holds
                                                // this currency's sums only, because all totals were
                                                // reset at the start of the pass.
                                                drData["Aged Balances"] = CurrentPeriod.ToString();

                                                break;
                                            case 3:
                                                // Total rows 3 to 7 pair sngAgePeriod1 to
                                                // sngAgePeriod5 with AG1Period to AG5Period.
                                                drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod1"] + sDate;
                                                drData["Aged Balances"] = AG1Period.ToString();

                                                break;
                                            case 4:
                                                drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod2"] + sDate;
                                                drData["Aged Balances"] = AG2Period.ToString();

                                                break;
                                            case 5:
                                                drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod3"] + sDate;
                                                drData["Aged Balances"] = AG3Period.ToString();

                                                break;
                                            case 6:
                                                drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod4"] + sDate;
                                                drData["Aged Balances"] = AG4Period.ToString();
                                                break;
                                            case 7:
                                                drData["Age Periods"] = "Over " + dtOptions.Rows[0]["sngAgePeriod5"] + sDate;
                                                drData["Aged Balances"] = AG5Period.ToString();
                                                break;
                                            case 8:
                                                drData["Age Periods"] = "Balance";
                                                // Balance is summed from CustBal. For example, two
                                                // accounts with CustBal 500 and 300 in one currency
                                                // show 800 here.
                                                drData["Aged Balances"] = Balance.ToString();

                                                break;
                                            case 9:
                                                drData["Age Periods"] = "Turnover";
                                                drData["Aged Balances"] = Turnover.ToString();

                                                break;
                                            case 10:
                                                drData["Age Periods"] = "Limit";
                                                drData["Aged Balances"] = Limit.ToString();

                                                break;
                                        }
                                        // Rows are added in case order, so every total block has
                                        // exactly 11 rows in the same sequence.
                                        dtTempNew.Rows.Add(drData);
                                    }

                                    // Commits the total rows so that their state is Unchanged
                                    // before the merge copies them with ImportRow.
                                    dtTempNew.AcceptChanges();

                                }
                            }

                            // Final layout: first every account block for every currency, in the
                            // order they were built, then every currency total block. The totals
                            // are gathered in dtTempNew and appended only after all account
                            // blocks, so they never sit between accounts.
                            if (dtNew != null && dtNew.Rows.Count > 0)
                            {
                                // Account blocks are copied first, in the order they were built
                                // across all currencies.
                                foreach (DataRow d in dtNew.Rows)
                                {
                                    // ImportRow copies values and row state into dtOutputNew,
                                    // which shares dtNew's columns through Clone, so every column
                                    // maps one to one.
                                    dtOutputNew.ImportRow(d);
                                }
                            }
                            // Commits the copied account rows before the total rows are appended.
                            dtOutputNew.AcceptChanges();
                            // dtTempNew holds rows only when at least one currency produced a
                            // total block.
                            if (dtTempNew != null && dtTempNew.Rows.Count > 0)
                            {
                                // Total rows are copied in the order the currencies were
                                // processed.
                                foreach (DataRow d in dtTempNew.Rows)
                                {


                                    // Only the caption row of a total block has text in Accounts;
                                    // the other rows hold DBNull, whose ToString() is "". So one
                                    // blank row is inserted before each currency's total block,
                                    // separating it from the block before.
                                    if (d["Accounts"].ToString().Contains("Total"))
                                    {
                                        // Rows.Add() with no values appends a row in which every
                                        // column is DBNull.
                                        dtOutputNew.Rows.Add();
                                    }
                                    // Every total row is copied, including the caption row, which
                                    // the blank row added just before it now precedes.
                                    dtOutputNew.ImportRow(d);

                                }
                            }

                            // Adds a trailing blank row after the last total block.
                            dtOutputNew.Rows.Add();
                            // Leaves every row of the final table in the Unchanged state before
                            // the table is handed to the window.
                            dtOutputNew.AcceptChanges();

                        }

                        // The foreign-currency window gets no total labels, because its
                        // per-currency totals are rows of dtOutputNew. isFCReport is set so the
                        // grid can treat the rows that way.
                        AgeingDataGrid objReport1 = new AgeingDataGrid();
                        // The grid receives the merged table, not dtNew, so it shows all account
                        // blocks first and the currency totals last.
                        objReport1.dtReport = dtOutputNew;
                        objReport1.dtOptions = dtOptions;
                        // The date line uses the same current-culture short date as the
                        // single-currency window.
                        objReport1.lblReportDate.Text = "Date:" + datAsAtDate.DateTime.ToShortDateString();
                        objReport1.IsAgeingSummary = false;
                        // Only this branch sets the flag on the grid window; the single-currency
                        // window never sets it.
                        objReport1.isFCReport = true;
                        if (GlobalVeriables.ModuleType == "SL")
                            objReport1.lblReportHeader.Text = "Debtors FC Ageing Analysis (Detailed)";
                        else
                            objReport1.lblReportHeader.Text = "Creditors FC Ageing Analysis (Detailed)";
                        // In both branches the status text comes from getStatus.
                        objReport1.lblStatus.Text = getStatus();
                        if (IsFromCustSupp)
                        {
                            objReport1.IsLandscape = true;
                        }
                        else
                        {
                            // Outside the customer/supplier screen the landscape checkbox decides,
                            // as it does in the single-currency branch.
                            objReport1.IsLandscape = chkIsLandsacpe.Checked;
                        }
                        objReport1.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original stack trace; no error is handled
                // or logged here.
                throw;
            }
        }
    }
}
