/*
 * Turns a table of ledger transaction rows and a company table into a printed statement or a
 * statement dialog. PrepareReport sorts the rows by customer code and adds display columns. It
 * splits each amount into debit or credit, fills totals and cleared-balance text, and then hands
 * both tables to CallReport. CallReport registers the tables with the FastReport object `report`
 * and binds named text objects to column expressions. PreperCustReport works separately: it
 * computes a running balance per customer, builds a grid table and a distinct customer list, and
 * opens a CustomiseStatementReport dialog. All three methods read form state (chkShowFCAmt,
 * datAsAtDate, dtOptions), so the form's controls must not change during a call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid;

namespace ZalmeNia.Presentation_Layar
{
    public partial class StatementFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Works on a sorted copy of the transaction rows, so the caller's table gets none of the
        /// added columns or edits. Any exception is rethrown to the caller unchanged.
        /// </summary>
        private void PrepareReport(DataTable dtComp, DataTable dtReportData)
        {
            try
            {

                // Sorting by customer code keeps each customer's rows together, which the group
                // header bound to strCustCode in CallReport depends on.
                dtReportData = new DataView(dtReportData) { Sort = "strCustCode" }.ToTable();
                dtReportData.Columns.Add("MainDate", typeof(DateTime));
                dtReportData.Columns.Add("Debit", typeof(decimal));
                dtReportData.Columns.Add("Credit", typeof(decimal));
                dtReportData.Columns.Add("Total", typeof(decimal));
                dtReportData.Columns.Add("TotalBalance", typeof(decimal));
                dtReportData.Columns.Add("StatDesc", typeof(string));
                dtReportData.Columns.Add("ClearedBal", typeof(string));

                // The foreign-currency columns exist only while the checkbox is ticked. The row
                // loop below writes them under the same check, so the checkbox must not change
                // between these two steps.
                if (chkShowFCAmt.Checked)
                {
                    dtReportData.Columns.Add("ExchRate", typeof(decimal));
                    dtReportData.Columns.Add("DebitFC", typeof(decimal));
                    dtReportData.Columns.Add("CreditFC", typeof(decimal));
                    dtReportData.Columns.Add("OutstandingFC", typeof(decimal));
                }
                dtReportData.AcceptChanges();

                // With foreign amounts shown, host amounts go to Debit/Credit and foreign amounts
                // go to the separate FC columns. Otherwise, a row in a foreign currency shows its
                // foreign amount in Debit/Credit in place of the host amount.
                if (chkShowFCAmt.Checked)
                {
                    foreach (DataRow drow in dtReportData.Rows)
                    {

                        // New columns start as DBNull, whose ToString is empty, so these checks
                        // zero-fill the fresh Debit and Credit cells. The sign split below then
                        // overwrites one of them. For example, an amount of -150 leaves Debit 0
                        // and Credit -150.
                        if (drow["Debit"].ToString().Trim() == "")
                        {
                            drow["Debit"] = 0.00m;
                        }
                        if (drow["curOpOutStBal"].ToString().Trim() == "")
                        {
                            drow["curOpOutStBal"] = 0.00m;
                        }
                        if (drow["Credit"].ToString().Trim() == "")
                        {
                            drow["Credit"] = 0.00m;
                        }

                        if (chkShowFCAmt.Checked)
                        {
                            if (drow["DebitFC"].ToString().Trim() == "")
                            {
                                drow["DebitFC"] = 0.00m;
                            }
                            if (drow["CreditFC"].ToString().Trim() == "")
                            {
                                drow["CreditFC"] = 0.00m;
                            }
                        }

                        // Foreign amounts are split by sign the same way. For example,
                        // curFCTotalTranAmount 200 gives DebitFC 200 and leaves CreditFC at 0. A
                        // zero amount goes to the debit side.
                        if (drow["curFCTotalTranAmount"].ToString().Trim() != "")
                        {
                            drow["ExchRate"] = drow["curExchangeRate"].ToString();
                            if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) >= 0)
                            {
                                drow["DebitFC"] = drow["curFCTotalTranAmount"];
                            }
                            else if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) < 0)
                            {
                                drow["CreditFC"] = drow["curFCTotalTranAmount"];
                            }
                            drow["OutstandingFC"] = drow["curFCUnAdjustAmount"];
                        }
                        // The host amount is split only when present. A blank curTotalTranAmount
                        // leaves both Debit and Credit at the zero set above.
                        if (drow["curTotalTranAmount"].ToString().Trim() != "")
                        {
                            if (Convert.ToDecimal(drow["curTotalTranAmount"]) >= 0)
                            {
                                drow["Debit"] = drow["curTotalTranAmount"];
                            }
                            else if (Convert.ToDecimal(drow["curTotalTranAmount"]) < 0)
                            {
                                drow["Credit"] = drow["curTotalTranAmount"];
                            }
                        }

                        // Every row carries the same as-at date from the date editor, which the
                        // report prints as the statement date.
                        drow["MainDate"] = datAsAtDate.DateTime.ToString().Trim();
                    }
                }
                else
                {
                    foreach (DataRow drow in dtReportData.Rows)
                    {
                        if (drow["Debit"].ToString().Trim() == "")
                        {
                            drow["Debit"] = 0.00m;
                        }
                        if (drow["curOpOutStBal"].ToString().Trim() == "")
                        {
                            drow["curOpOutStBal"] = 0.00m;
                        }
                        if (drow["Credit"].ToString().Trim() == "")
                        {
                            drow["Credit"] = 0.00m;
                        }

                        // Rows whose trimmed currency code differs from the host code are shown in
                        // their own currency. Only the foreign amount is moved in that case.
                        if (drow["strCurCode"].ToString().Trim() != GlobalVeriables.gstrHostCurCode)
                        {
                            if (drow["curFCTotalTranAmount"].ToString().Trim() != "")
                            {
                                if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) >= 0)
                                {
                                    drow["Debit"] = drow["curFCTotalTranAmount"];
                                }
                                else if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) < 0)
                                {
                                    drow["Credit"] = drow["curFCTotalTranAmount"];
                                }
                                // Overwrites the host outstanding amount with the foreign one, so
                                // txtOutStanding, which CallReport binds to curUnAdjustAmount,
                                // shows foreign currency for these rows.
                                drow["curUnAdjustAmount"] = drow["curFCUnAdjustAmount"];
                            }
                        }
                        else
                        {
                            if (drow["curTotalTranAmount"].ToString().Trim() != "")
                            {
                                if (Convert.ToDecimal(drow["curTotalTranAmount"]) >= 0)
                                {
                                    drow["Debit"] = drow["curTotalTranAmount"];
                                }
                                else if (Convert.ToDecimal(drow["curTotalTranAmount"]) < 0)
                                {
                                    drow["Credit"] = drow["curTotalTranAmount"];
                                }
                            }
                        }

                        drow["MainDate"] = datAsAtDate.DateTime.ToString().Trim();
                    }
                }

                decimal decOS;
                decOS = 0.00m;
                foreach (DataRow drow in dtReportData.Rows)
                {
                    // Total is reset to zero on every row. After this step TotalBalance equals
                    // curCarriedBal; for example, a blank carried balance becomes 0 and gives
                    // TotalBalance 0.
                    decOS = 0.00m;
                    drow["Total"] = decOS;

                    if (drow["curCarriedBal"].ToString().Trim() == "")
                    {
                        drow["curCarriedBal"] = 0;
                    }
                    decimal decTotalBalance = Convert.ToDecimal(drow["Total"]) + Convert.ToDecimal(drow["curCarriedBal"]);
                    drow["TotalBalance"] = decTotalBalance;

                    // Credits are stored as negative amounts, so this negation makes them print as
                    // positive. For example, -150 becomes 150.
                    if (drow["Credit"].ToString().Trim() != "")
                    {
                        drow["Credit"] = Convert.ToDecimal(drow["Credit"]) * -1;
                    }

                    // curClearedBal is converted without a blank check here and below, so every
                    // row must hold a number in it. Since Total starts at zero, Total takes the
                    // signed cleared balance, and the column is then made absolute. For example,
                    // -42.5 gives Total -42.5 and curClearedBal 42.5.
                    if (Convert.ToDecimal(drow["curClearedBal"]) != 0.00m)
                    {
                        drow["Total"] = Convert.ToDecimal(drow["Total"]) + Convert.ToDecimal(drow["curClearedBal"]);
                        drow["curClearedBal"] = Math.Abs(Convert.ToDecimal(drow["curClearedBal"]));
                    }
                    // The statement message is copied onto each row only when option rows were
                    // loaded; otherwise StatDesc stays DBNull.
                    if (dtOptions != null && dtOptions.Rows.Count > 0)
                    {
                        drow["StatDesc"] = txtMessage.Text;
                    }
                    // A zero cleared balance prints nothing. Otherwise the padded label is
                    // followed by the amount rounded half away from zero to two places, so 42.505
                    // prints as 42.51.
                    if (Convert.ToDecimal(drow["curClearedBal"]) == 0.00m)
                    {
                        drow["ClearedBal"] = "";
                    }
                    else
                    {
                        drow["ClearedBal"] = "Balance of Cleared Transaction :                              " + Math.Round(Convert.ToDecimal(drow["curClearedBal"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                    }
                }


                dtReportData.AcceptChanges();

                setReportPath();

                // CallReport receives the sorted, extended copy, not the table the caller passed
                // in.
                CallReport(dtComp, dtReportData);

            }
            catch (Exception)
            {

                throw;
            }
        }
        	
        /// <summary>
        /// Only binds data and sets expressions; it does not show or prepare the report. Bracketed
        /// text such as "[dtComp.strStatFax]" is evaluated by FastReport for each row when the
        /// report is built. Every text object looked up without a null check must exist in the
        /// loaded template with exactly that name.
        /// </summary>
        private void CallReport(DataTable dtComp, DataTable dtReportData)
        {
            try
            {
              
                // The name passed to RegisterData is the prefix used inside the bracket
                // expressions, so the two must match. The data source must also be enabled before
                // it can be used.
                report.RegisterData(dtComp, "dtComp");
                report.GetDataSource("dtComp");
                report.GetDataSource("dtComp").Enabled = true;
                FastReport.TextObject txt = report.FindObject("txtCompName") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatCompName]";

                // The heading depends on the module type: "SL" labels the party as Customer and
                // "PL" as Supplier. Any other value leaves txtFrom as the template defines it.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    txt = report.FindObject("txtFrom") as FastReport.TextObject;
                    txt.Text = "Customer - [dtReportData.strCustCode]";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    txt = report.FindObject("txtFrom") as FastReport.TextObject;
                    txt.Text = "Supplier - [dtReportData.strCustCode]";
                }

                txt = report.FindObject("txtCompAdd1") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatAddress1]";

                txt = report.FindObject("txtCompAdd2") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatAddress2]";

                txt = report.FindObject("txtCompAdd3") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatAddress3]";

                txt = report.FindObject("txtCompAdd4") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatAddress4]";

                txt = report.FindObject("txtCompTel") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatPhone1]";

                txt = report.FindObject("txtCompFax") as FastReport.TextObject;
                txt.Text = "[dtComp.strStatFax]";

                report.RegisterData(dtReportData, "dtReportData");
                report.GetDataSource("dtReportData");
                report.GetDataSource("dtReportData").Enabled = true;

                (report.FindObject("Data1") as FastReport.DataBand).DataSource = report.GetDataSource("dtReportData");
                (report.FindObject("GroupHeader1") as FastReport.GroupHeaderBand).Condition = "[dtReportData.strCustCode]";

                txt = report.FindObject("txtName") as FastReport.TextObject;
                txt.Text = "[dtReportData.strCustName]";

                txt = report.FindObject("txtAdd1") as FastReport.TextObject;
                txt.Text = "[dtReportData.strAddress1]";

                txt = report.FindObject("txtAdd2") as FastReport.TextObject;
                txt.Text = "[dtReportData.strAddress2]";

                txt = report.FindObject("txtAdd3") as FastReport.TextObject;
                txt.Text = "[dtReportData.strAddress3]";

                txt = report.FindObject("txtAdd4") as FastReport.TextObject;
                txt.Text = "[dtReportData.strAddress4]";

                txt = report.FindObject("txtPostCode") as FastReport.TextObject;
                txt.Text = "[dtReportData.strPostCode]";

                txt = report.FindObject("txtDate") as FastReport.TextObject;
                txt.Text = "[dtReportData.MainDate]";

                txt = report.FindObject("txtOpeningBal") as FastReport.TextObject;
                txt.Text = "[dtReportData.curOpBal]";

                txt = report.FindObject("txtOpenOutStanding") as FastReport.TextObject;
                txt.Text = "[dtReportData.curOpOutStBal]";

                txt = report.FindObject("txtAccDate") as FastReport.TextObject;
                txt.Text = "[dtReportData.datTranDate]";

                txt = report.FindObject("txtDueDate") as FastReport.TextObject;
                txt.Text = "[dtReportData.datDueDate]";

                txt = report.FindObject("txtType") as FastReport.TextObject;
                txt.Text = "[dtReportData.strsecondDocType]";

                txt = report.FindObject("txtDesc") as FastReport.TextObject;
                // Voucher and folio columns are placed side by side in one text object, so a row
                // shows whichever of the pair it holds.
                txt.Text = "[dtReportData.strVouchDesc][dtReportData.strFolioDesc]";

                txt = report.FindObject("txtRef") as FastReport.TextObject;
                txt.Text = "[dtReportData.strVouchRef][dtReportData.strFolioRef]";

                txt = report.FindObject("txtDebit") as FastReport.TextObject;
                txt.Text = "[dtReportData.Debit]";

                txt = report.FindObject("txtCredit") as FastReport.TextObject;
                txt.Text = "[dtReportData.Credit]";

                txt = report.FindObject("txtOutStanding") as FastReport.TextObject;
                // For foreign-currency rows in non-FC mode, PrepareReport has already replaced
                // curUnAdjustAmount with the foreign outstanding amount.
                txt.Text = "[dtReportData.curUnAdjustAmount]";

                // The FC text objects are optional. The null checks let templates without these
                // fields still be bound.
                if (chkShowFCAmt.Checked)
                {
                    txt = report.FindObject("txtExchRate") as FastReport.TextObject;
                    if (txt != null)
                        txt.Text = "[dtReportData.ExchRate]";

                    txt = report.FindObject("txtDebitFC") as FastReport.TextObject;
                    if (txt != null)
                        txt.Text = "[dtReportData.DebitFC]";

                    txt = report.FindObject("txtCreditFC") as FastReport.TextObject;
                    if (txt != null)
                        txt.Text = "[dtReportData.CreditFC]";

                    txt = report.FindObject("txtOutStandingFC") as FastReport.TextObject;
                    if (txt != null)
                        txt.Text = "[dtReportData.curFCUnAdjustAmount]";
                }

                // The six ageing buckets are bound straight to source columns, since PrepareReport
                // does not compute them.
                txt = report.FindObject("txtCurrent") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance1]";

                txt = report.FindObject("txtOver30Days") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance2]";

                txt = report.FindObject("txtOver60Days") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance3]";

                txt = report.FindObject("txtOver90Days") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance4]";

                txt = report.FindObject("txtOver120Days") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance5]";

                txt = report.FindObject("txtOver150Days") as FastReport.TextObject;
                txt.Text = "[dtReportData.AgeingBalance6]";

                txt = report.FindObject("txtDueAmt") as FastReport.TextObject;
                txt.Text = "[dtReportData.curCustBalance]";

                txt = report.FindObject("txtTotal") as FastReport.TextObject;
                txt.Text = "[dtReportData.Total]";

                // dtOptions must hold at least one row, because its first row is read below.
                // fIsReqMonthlyAge must also convert to Int16.
                report.RegisterData(dtOptions, "dtOptions");
                report.GetDataSource("dtOptions");
                report.GetDataSource("dtOptions").Enabled = true;
                string stperiod = "Days";

                // A flag of 1 switches the unit to months; any other value keeps days. For
                // example, sngAgePeriod1 of 30 prints "Over 30 Days".
                if (Convert.ToInt16(dtOptions.Rows[0]["fIsReqMonthlyAge"]) == 1)
                {
                    stperiod = "Months";
                }
                txt = report.FindObject("txtageingper1") as FastReport.TextObject;
                txt.Text = "Over [dtOptions.sngAgePeriod1] " + stperiod;

                txt = report.FindObject("txtageingper2") as FastReport.TextObject;
                txt.Text = "Over [dtOptions.sngAgePeriod2] " + stperiod;

                txt = report.FindObject("txtageingper3") as FastReport.TextObject;
                txt.Text = "Over [dtOptions.sngAgePeriod3] " + stperiod;

                txt = report.FindObject("txtageingper4") as FastReport.TextObject;
                txt.Text = "Over [dtOptions.sngAgePeriod4] " + stperiod;

                txt = report.FindObject("txtageingper5") as FastReport.TextObject;
                txt.Text = "Over [dtOptions.sngAgePeriod5] " + stperiod;

                txt = report.FindObject("TextClrdBal") as FastReport.TextObject;
                txt.Text = "[dtReportData.ClearedBal]";

                txt = report.FindObject("txtStatDesc") as FastReport.TextObject;
                txt.Text = "[dtReportData.StatDesc]";
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Builds the data for the CustomiseStatementReport dialog instead of the FastReport
        /// template. Unlike PrepareReport, it keeps credits negative and computes a running balance
        /// per customer. It works on a sorted copy of the input and rethrows any exception
        /// unchanged.
        /// </summary>
        private void PreperCustReport(DataTable dtComp, DataTable dtReportData)
        {
            try
            {

                dtReportData = new DataView(dtReportData) { Sort = "strCustCode" }.ToTable();
                dtReportData.Columns.Add("MainDate", typeof(string));
                dtReportData.Columns.Add("Debit", typeof(decimal));
                dtReportData.Columns.Add("Credit", typeof(decimal));
                dtReportData.Columns.Add("Balance", typeof(decimal));

                if (chkShowFCAmt.Checked)
                {
                    dtReportData.Columns.Add("ExchRate", typeof(string));
                    dtReportData.Columns.Add("DebitFC", typeof(decimal));
                    dtReportData.Columns.Add("CreditFC", typeof(decimal));
                    dtReportData.Columns.Add("BalanceFC", typeof(decimal));
                }

                dtReportData.Columns.Add("Description", typeof(string));
                dtReportData.Columns.Add("Ref", typeof(string));

                foreach (DataRow drow in dtReportData.Rows)
                {

                    // The side that does not receive the amount stays DBNull here. It is
                    // zero-filled later in the balance loop.
                    if (drow["curTotalTranAmount"].ToString().Trim() != "")
                    {
                        if (Convert.ToDecimal(drow["curTotalTranAmount"]) >= 0)
                        {
                            drow["Debit"] = drow["curTotalTranAmount"];
                        }
                        else if (Convert.ToDecimal(drow["curTotalTranAmount"]) < 0)
                        {
                            drow["Credit"] = drow["curTotalTranAmount"];
                        }
                    }

                    if (chkShowFCAmt.Checked)
                    {
                        // In this method ExchRate is a string column and is filled on every row,
                        // even when no foreign amount exists.
                        drow["ExchRate"] = drow["curExchangeRate"].ToString();
                        if (drow["curFCTotalTranAmount"].ToString().Trim() != "")
                        {
                            if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) >= 0)
                            {
                                drow["DebitFC"] = drow["curFCTotalTranAmount"];
                            }
                            else if (Convert.ToDecimal(drow["curFCTotalTranAmount"]) < 0)
                            {
                                drow["CreditFC"] = drow["curFCTotalTranAmount"];
                            }
                        }
                    }

                    drow["MainDate"] = datAsAtDate.DateTime.ToString().Trim();

                    // Folio values are checked after voucher values, so a non-blank folio
                    // description or reference wins. For example, voucher "INV" with folio "F1"
                    // gives "F1".
                    if (drow["strVouchDesc"].ToString().Trim() != "")
                        drow["Description"] = drow["strVouchDesc"];
                    if (drow["strFolioDesc"].ToString().Trim() != "")
                        drow["Description"] = drow["strFolioDesc"];

                    if (drow["strVouchRef"].ToString().Trim() != "")
                        drow["Ref"] = drow["strVouchRef"];
                    if (drow["strFolioRef"].ToString().Trim() != "")
                        drow["Ref"] = drow["strFolioRef"];

                    // Rows flagged as disputed with the value 1 get "***" appended to their
                    // reference. A blank flag is skipped before conversion.
                    if (drow["fIsDisputed"].ToString() != null && drow["fIsDisputed"].ToString() != "" && Convert.ToInt32(drow["fIsDisputed"]) == 1)
                    {
                        drow["Ref"] = drow["Ref"]?.ToString() + "***";
                    }
                }

                // The copy serves as a queue of customers still to process. Rows are deleted from
                // it once their customer's balances are set.
                DataTable dtCopyData = dtReportData.Copy();

                for (int itemp = 0; itemp < dtCopyData.Rows.Count; itemp++)
                {

                    // Takes every remaining copy row of the customer at this position. drList
                    // holds the matching rows of the real table, in the same sorted order.
                    DataRow[] drOpBalance = dtCopyData.Select("strCustCode='" + dtCopyData.Rows[itemp]["strCustCode"].ToString().Trim() + "'");

                    DataRow[] drList = dtReportData.Select("strCustCode='" + dtCopyData.Rows[itemp]["strCustCode"].ToString().Trim() + "'");

                    if (drOpBalance.Length > 0)
                    {
                        decimal decOpBal = 0.00m;
                        // The opening balance comes from the customer's first row. A blank
                        // curOpBal starts the balance at zero.
                        if (drOpBalance[0]["curOpBal"].ToString().Trim() != "")
                        {
                            decOpBal = Convert.ToDecimal(drOpBalance[0]["curOpBal"]);
                        }
                        for (int itemp1 = 0; itemp1 < drList.Length; itemp1++)
                        {
                            if (drList[itemp1]["Debit"].ToString().Trim() == "")
                            {
                                drList[itemp1]["Debit"] = 0;
                            }
                            if (drList[itemp1]["Credit"].ToString().Trim() == "")
                            {
                                drList[itemp1]["Credit"] = 0;
                            }
                            // Debit and a negative Credit are added in row order. For example, an
                            // opening balance of 100 followed by Debit 50 and Credit -30 gives
                            // balances of 150 and then 120.
                            decOpBal = decOpBal + Convert.ToDecimal(drList[itemp1]["Debit"]) + Convert.ToDecimal(drList[itemp1]["Credit"]);
                            drList[itemp1]["Balance"] = decOpBal;

                            drOpBalance[itemp1].Delete();
                        }


                        if (chkShowFCAmt.Checked)
                        {
                            decimal decOpBalFC;
                            // The foreign running balance starts at zero rather than at an opening
                            // amount.
                            decOpBalFC = 0.00m;
                            for (int itemp1 = 0; itemp1 < drList.Length; itemp1++)
                            {
                                if (drList[itemp1]["DebitFC"].ToString().Trim() == "")
                                {
                                    drList[itemp1]["DebitFC"] = 0;
                                }
                                if (drList[itemp1]["CreditFC"].ToString().Trim() == "")
                                {
                                    drList[itemp1]["CreditFC"] = 0;
                                }
                                decOpBalFC = decOpBalFC + Convert.ToDecimal(drList[itemp1]["DebitFC"]) + Convert.ToDecimal(drList[itemp1]["CreditFC"]);
                                drList[itemp1]["BalanceFC"] = decOpBalFC;

                                drOpBalance[itemp1].Delete();
                            }
                        }
                    }

                    // AcceptChanges removes the rows deleted above. Resetting the index to -1
                    // makes the next pass start at index 0, which is now the next unprocessed
                    // customer. The loop ends when the copy is empty.
                    dtCopyData.AcceptChanges();
                    if (drOpBalance.Length > 0)
                        itemp = -1;
                }

                // Commits the Debit, Credit and balance values written through drList.
                dtReportData.AcceptChanges();

                // Holds one row per transaction under these column names and is passed to the
                // dialog as dtGridData.
                DataTable dtGridData = new DataTable();
                dtGridData.Columns.Add("strCustCode", typeof(string));
                dtGridData.Columns.Add("Date", typeof(string));
                dtGridData.Columns.Add("Due Date", typeof(string));
                dtGridData.Columns.Add("Period", typeof(string));
                dtGridData.Columns.Add("Type", typeof(string));
                dtGridData.Columns.Add("Description", typeof(string));
                dtGridData.Columns.Add("Ref", typeof(string));
                dtGridData.Columns.Add("Debit", typeof(decimal));
                dtGridData.Columns.Add("Credit", typeof(decimal));
                dtGridData.Columns.Add("Balance", typeof(decimal));
                if (chkShowFCAmt.Checked)
                {
                    dtGridData.Columns.Add("ExchRate", typeof(string));
                    dtGridData.Columns.Add("DebitFC", typeof(decimal));
                    dtGridData.Columns.Add("CreditFC", typeof(decimal));
                    dtGridData.Columns.Add("BalanceFC", typeof(decimal));
                }
                dtGridData.Columns.Add("Tran.No.", typeof(decimal));
                dtGridData.Columns.Add("Journal", typeof(decimal));
                foreach (DataRow drTran in dtReportData.Rows)
                {
                    DataRow dr = dtGridData.NewRow();

                    dr["strCustCode"] = drTran["strCustCode"];

                    // Dates are formatted with the current culture's short date pattern. A blank
                    // date leaves the cell DBNull.
                    if (drTran["datTranDate"].ToString() != "")
                        dr["Date"] = Convert.ToDateTime(drTran["datTranDate"]).ToShortDateString();

                    if (drTran["DatDueDate"].ToString() != "")
                        dr["Due Date"] = Convert.ToDateTime(drTran["DatDueDate"]).ToShortDateString();

                    dr["Type"] = drTran["strsecondDocType"];
                    dr["Description"] = drTran["Description"];
                    dr["Ref"] = drTran["Ref"];
                    dr["Debit"] = drTran["Debit"];
                    dr["Credit"] = drTran["Credit"];
                    dr["Balance"] = drTran["Balance"];
                    if (chkShowFCAmt.Checked)
                    {
                        dr["ExchRate"] = drTran["ExchRate"];
                        dr["DebitFC"] = drTran["DebitFC"];
                        dr["CreditFC"] = drTran["CreditFC"];
                        dr["BalanceFC"] = drTran["BalanceFC"];
                    }
                    // Journal numbers are converted to Int32 and stored in decimal columns. Blank
                    // numbers leave the cell DBNull.
                    if (drTran["CurSLJrnlNo"].ToString().Trim() != "")
                    {
                        dr["Tran.No."] = Convert.ToInt32(drTran["CurSLJrnlNo"]);
                    }
                    if (drTran["curNlJrnlNo"].ToString().Trim() != "")
                    {
                        dr["Journal"] = Convert.ToInt32(drTran["curNlJrnlNo"]);
                    }

                    // The period is written as period/year. For example, sngPeriod 7 and intYearNo
                    // 2 give "7/2", and blanks give "/".
                    dr["Period"] = drTran["sngPeriod"].ToString().Trim() + "/" + drTran["intYearNo"].ToString().Trim();

                    dtGridData.Rows.Add(dr);
                }


                DataTable dtList = new DataTable();
                dtList.Columns.Add("strCustCode");

                // ToTable with distinct set to true keeps one row per customer code, in the sorted
                // order of the grid rows.
                List<object> distinctItems = dtGridData.DefaultView.ToTable(true, "strCustCode").Rows.Cast<DataRow>()
                     .Select(row => row["strCustCode"]).ToList();

                if (distinctItems != null && distinctItems.Count > 0)
                {
                    for (int itemp = 0; itemp < distinctItems.Count; itemp++)
                    {
                        DataRow dr = dtList.NewRow();

                        dr["strCustCode"] = distinctItems[itemp];

                        dtList.Rows.Add(dr);
                    }
                }

                CustomiseStatementReport objStatementReport = new CustomiseStatementReport();
                // The dialog gets the options table as its ageing data, together with the grid,
                // company, full report table and customer list.
                objStatementReport.dtAgeing = dtOptions;
                objStatementReport.dtGridData = dtGridData;
                objStatementReport.dtCompData = dtComp;
                objStatementReport.dtCustReport = dtReportData;
                objStatementReport.dtList = dtList;
                objStatementReport.IsShowGridLines = chkGridLines.Checked;
                // IsSendMail is set on the type, not on this instance, so it holds for any later
                // dialog until it is changed. Selected index 1 enables it; any other index
                // disables it.
                if (cmbPrintType.SelectedIndex == 1)
                    CustomiseStatementReport.IsSendMail = true;
                else
                    CustomiseStatementReport.IsSendMail = false;

                // Opens the dialog modally, so this method returns only after the user closes it.
                objStatementReport.ShowDialog();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
