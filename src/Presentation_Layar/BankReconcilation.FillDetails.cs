/*
 * Loads one bank account into the reconciliation form and lets the user pick which account to
 * load. FillDetails reads the account row and the host currency and decides whether the account is
 * in a foreign currency. It then fills the statement, running, bank, uncleared, total and
 * difference boxes, each with a Dr/Cr label, and builds the cash-book grid from the reconciliation
 * detail rows. The grid table is reshaped, grouped by date and folio/cheque when isContract is
 * set, and gets its ticks carried over from dtExpandBankList and dtOLDBankList before it is bound.
 * The bound data is kept in the form fields dtNEWBankList, dtGridBankDetl and OldGriddata.
 * btnAccSearch_Click takes an account code from the SearchProduct dialog into txtAcc and
 * selectedBankCode and toggles controls through EnableDisableControl.
 */
using DevExpress.XtraEditors;
using ZalmeNia.DataAccess;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using System.Security.Principal;
using ClosedXML.Excel;
using Newtonsoft.Json;
using System.Net.Security;
using System.IO.Compression;
using System.Security.Cryptography;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcilation : DevExpress.XtraEditors.XtraForm
    {
        #region "Methodes"

        /// <summary>
        /// Rebuilds every figure and the grid for BankCode. Name is passed through to the
        /// opening-balance and detail queries. The uncleared balance further down is read for the
        /// form field selectedBankCode, not for BankCode, so callers are expected to keep the two
        /// equal.
        /// </summary>
        public void FillDetails(string BankCode, string Name)
        {
            // The wait cursor is put back in the finally block, so it is restored even when a
            // query throws.
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                decimal curBankBalance = 0.00M;
                decimal curUncleared = 0.00M;
                decimal curTotal = 0.00M;
                decimal curDiff = 0.00M;
                // Stays zero when neither the foreign-currency lookup nor the statBalance field
                // supplies a value, so the statement box then shows "0.00".
                decimal curStatementBalance = 0.00M;
                DataSet dsBankDetail;
                DataSet dsBankReconcilationDetail;
                DataSet dsSpecifiedBookDetail;

                decimal CurrentRunningQty = 0.00M;

                DataSet dsNlSettings = null;
                string hostCurrency = string.Empty;
                string bankCurrency = string.Empty;
                // The host currency comes from strHostCurCode in the first row of the settings
                // table. If the dataset is null or empty it stays "", and that forces the account
                // to be treated as home-currency below.
                dsNlSettings = NL.getNLSettings();
                if (dsNlSettings != null && dsNlSettings.Tables[0].Rows.Count > 0)
                {
                    hostCurrency = dsNlSettings.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }

                // Everything below runs only when the account lookup returns at least one row. For
                // an unknown code the form keeps its previous contents and the progress bar is
                // never shown.
                dsBankDetail = dorrevikBank.get_AllBankDetail(BankCode);

                if (dsBankDetail.Tables[0].Rows.Count > 0)
                {
                    // This has to run before get_SpecifiedBookDetails, which is called with
                    // txtAcc.Text rather than BankCode.
                    txtAcc.Text = Convert.ToString(BankCode);

                    dorrevikBank.get_AllBankDetail(selectedBankCode);

                    // A blank strCurCode leaves bankCurrency empty, and the account then counts as
                    // home-currency.
                    if (dsBankDetail.Tables[0].Rows[0]["strCurCode"].ToString() != null && dsBankDetail.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                    {
                        bankCurrency = dsBankDetail.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    // The account is foreign only when both codes are known and differ. For
                    // example, host "USD" with bank "EUR" gives true, while host "USD" with a
                    // blank bank code gives false.
                    if (hostCurrency != "" && bankCurrency != "" && hostCurrency != bankCurrency)
                    {
                        isForeignCurrency = true;
                    }
                    else
                    {
                        isForeignCurrency = false;
                    }

                    // The foreign-currency sort combo only appears for foreign accounts. The
                    // iscboFCSort flag, together with isForeignCurrency, decides in every step
                    // below whether foreign-currency columns and figures are used.
                    if (isForeignCurrency)
                    {
                        lblFCReconcile.Visible = true;
                        cmbSortByFC.Visible = true;
                    }
                    else
                    {
                        lblFCReconcile.Visible = false;
                        cmbSortByFC.Visible = false;
                    }

                    // Each pass rebuilds all the boxes and the whole grid. If the lookup returns
                    // several rows, the values from the last row are the ones left on screen.
                    foreach (DataRow drSalesSingleBalance in dsBankDetail.Tables[0].Rows)
                    {

                        txtBankAccountDesc.Text = Convert.ToString(drSalesSingleBalance["strNLAccName"]);
                        // A statement date already held in the form field takes precedence.
                        // Otherwise the date defaults to now, and that date is passed as text to
                        // openingBalance_Bank below.
                        if (statementDate.Trim() != "")
                        {
                            datEditDate.Text = statementDate;
                        }
                        else
                        {
                            datEditDate.DateTime = DateTime.Now;
                        }

                        DataSet dsBankForeignStmtBal = null;
                        // In foreign-currency mode the account is read again by its strNLAccCode
                        // so that curStatBalance can be taken from it. Otherwise the statBalance
                        // field is used, and a blank value leaves the balance at zero.
                        if (isForeignCurrency && iscboFCSort)
                        {
                            dsBankForeignStmtBal = dorrevikBank.get_AllBankDetail(drSalesSingleBalance["strNLAccCode"].ToString());
                            if (dsBankForeignStmtBal != null && dsBankForeignStmtBal.Tables[0].Rows.Count > 0)
                            {
                                curStatementBalance = Convert.ToDecimal(dsBankForeignStmtBal.Tables[0].Rows[0]["curStatBalance"]);
                            }
                        }
                        else
                        {
                            if (Convert.ToString(statBalance).Trim() != "")
                            {
                                curStatementBalance = Convert.ToDecimal(statBalance);
                            }
                        }

                        // A positive balance is shown with a "Dr" label. A negative one keeps its
                        // minus sign in the text and gets no label. For example, 1234.567 with
                        // decimalPlaces 2 shows "1234.57" Dr.
                        if (curStatementBalance > 0.00M)
                        {
                            txtStatement.Text = Convert.ToString(Math.Round(curStatementBalance, decimalPlaces));
                            lblStatBalanceCrDr.Text = "Dr";
                        }
                        else if (curStatementBalance < 0.00M)
                        {
                            txtStatement.Text = Convert.ToString(Math.Round(curStatementBalance, decimalPlaces));
                            lblStatBalanceCrDr.Text = "";
                        }
                        else
                        {
                            txtStatement.Text = "0.00";
                            lblStatBalanceCrDr.Text = "";
                        }

                        // Runs with the statement date just written to datEditDate, before the
                        // cleared balance is read.
                        dorrevikBank.openingBalance_Bank(BankCode, datEditDate.Text, Name, isForeignCurrency, iscboFCSort);
                        decimal curBalance = dorrevikBank.Cleared_Balance(BankCode, isForeignCurrency, iscboFCSort);
                        CurrentRunningQty = 0.00M;
                        // When the row holds a running balance whose absolute value differs from
                        // the cleared balance, the row is overwritten with the negated cleared
                        // balance. Stored 500 with cleared 450 becomes -450. Stored -450 with
                        // cleared 450 is left as it is, because the absolute values match.
                        if (Convert.ToString(drSalesSingleBalance["curRunningBalance"]).Trim() != "")
                        {
                            if (Math.Abs(Convert.ToDecimal(drSalesSingleBalance["curRunningBalance"])) != Math.Abs(curBalance))
                            {
                                drSalesSingleBalance["curRunningBalance"] = -(curBalance);
                            }
                            // In foreign-currency mode the figure shown comes from the re-read
                            // account row, so the correction just made to drSalesSingleBalance
                            // does not affect it.
                            if (isForeignCurrency && iscboFCSort)
                            {
                                if (dsBankForeignStmtBal != null && dsBankForeignStmtBal.Tables[0].Rows.Count > 0)
                                {
                                    CurrentRunningQty = Convert.ToDecimal(dsBankForeignStmtBal.Tables[0].Rows[0]["curRunningBalance"]);
                                }
                            }
                            else
                            {
                                CurrentRunningQty = Convert.ToDecimal(drSalesSingleBalance["curRunningBalance"]);
                            }

                            // Same sign convention as the statement box: a positive value gets
                            // "Dr", and a negative value keeps its minus sign with no label.
                            CurrentRunningQty = Math.Round(CurrentRunningQty, decimalPlaces);
                            if (CurrentRunningQty < 0.00M)
                            {
                                txtRunningQty.Text = Convert.ToString(CurrentRunningQty);
                                lblRunningQtyCrDr.Text = "";
                            }
                            else if (CurrentRunningQty > 0.00M)
                            {
                                txtRunningQty.Text = Convert.ToString(CurrentRunningQty);
                                lblRunningQtyCrDr.Text = "Dr";
                            }
                            else
                            {
                                txtRunningQty.Text = "0.00";
                                lblRunningQtyCrDr.Text = "";
                            }
                        }
                        else
                        {
                            decimal balance = 0.00M;

                            // With no stored running balance the negated cleared balance is shown
                            // instead. A cleared balance of 300 displays "-300" with a blank
                            // label.
                            balance = -curBalance;
                            if (balance > 0.00M)
                            {
                                txtRunningQty.Text = Convert.ToString(Math.Round(balance, decimalPlaces));
                                lblRunningQtyCrDr.Text = "Dr";
                            }
                            else if (balance < 0.00M)
                            {
                                txtRunningQty.Text = Convert.ToString(Math.Round(balance, decimalPlaces));
                                lblRunningQtyCrDr.Text = "";
                            }
                            else if (balance == 0.00M)
                            {
                                txtRunningQty.Text = "0.00";
                                lblRunningQtyCrDr.Text = "";
                            }
                        }
                        // Snapshot parsed back from the box text and rounded to two places away
                        // from zero, so "12.345" becomes 12.35. If the text cannot be parsed as a
                        // decimal in the current culture, this throws.
                        oldRunningQty = Math.Round(Convert.ToDecimal(txtRunningQty.Text), 2, MidpointRounding.AwayFromZero);

                        // Rows are filtered by the form fields FromDate, ToDate, FolioNo,
                        // AmountFrom and AmountTo, and only the first table of the result is used.
                        dsBankReconcilationDetail = dorrevikBank.get_AllBankReconcilationDetail(BankCode, Name, FromDate, ToDate, FolioNo, AmountFrom, AmountTo, isForeignCurrency, iscboFCSort);
                        
                        dtGridBankDetl = null;
                        dtGridBankDetl = dsBankReconcilationDetail.Tables[0];

                        progressBarGridControl.Visible = true;
                        progressBarGridControl.Properties.Minimum = 0;
                        // The maximum is the detail row count, but the bar only moves once per
                        // account row further down and is then forced to the maximum after the
                        // loop.
                        progressBarGridControl.Properties.Maximum = dtGridBankDetl.Rows.Count;
                        progressBarGridControl.Position = progressBarGridControl.Properties.Minimum;

                        // Columns.Add throws if the query already returns a column with this name.
                        // SetOrdinal(8) needs the result to have at least eight columns of its
                        // own.
                        dtGridBankDetl.Columns.Add("Reconcile?", typeof(bool));
                        dtGridBankDetl.Columns["Reconcile?"].SetOrdinal(8);
                        dtGridBankDetl.Columns["Reconcile?"].DefaultValue = false;

                        // Filled below from the SL or PL folio lookups and used as the description
                        // column in the grid.
                        dtGridBankDetl.Columns.Add("TrnDescription", typeof(string));
                        dtGridBankDetl.Columns["TrnDescription"].SetOrdinal(9);

                        // Text copy of the numeric Entry column. Row filters compare it as a
                        // string, and the grouped rows store comma-joined lists in it.
                        dtGridBankDetl.Columns.Add("EntryNo", typeof(string));
                        dtGridBankDetl.Columns["EntryNo"].SetOrdinal(10);

                        if (dtGridBankDetl != null && dtGridBankDetl.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtGridBankDetl.Rows)
                            {
                                // For example, an Entry value of 42 becomes "42".
                                dr["EntryNo"] = Convert.ToInt32(dr["Entry"]).ToString();

                                // Only "SL" and "PL" transactions get a description. For any other
                                // TranForm value the column stays DBNull.
                                if (Convert.ToString(dr["TranForm"]).Trim() != "" && Convert.ToString(dr["TranForm"]) != null)
                                {
                                    if (Convert.ToString(dr["TranForm"]) == "SL")
                                    {
                                        dr["TrnDescription"] = dorrevikBank.get_SLFolio(dr["EntryNo"].ToString().Trim());
                                    }
                                    else if (Convert.ToString(dr["TranForm"]) == "PL")
                                    {
                                        dr["TrnDescription"] = dorrevikBank.get_PLFolio(dr["EntryNo"].ToString().Trim());
                                    }
                                }

                                // The starting tick comes from IsFCCleared in foreign-currency
                                // mode and from IsCleared otherwise. A blank value counts as not
                                // cleared.
                                if (isForeignCurrency && iscboFCSort)
                                {
                                    if (dr["IsFCCleared"].ToString().Trim() == "")
                                    {
                                        dr["Reconcile?"] = false;
                                    }
                                    else
                                    {
                                        dr["Reconcile?"] = Convert.ToBoolean(dr["IsFCCleared"]);
                                    }
                                }
                                else
                                {
                                    if (dr["IsCleared"].ToString().Trim() == "")
                                    {
                                        dr["Reconcile?"] = false;
                                    }
                                    else
                                    {
                                        dr["Reconcile?"] = Convert.ToBoolean(dr["IsCleared"]);
                                    }
                                }
                                // Amounts are cut to two places with banker's rounding, so 10.005
                                // becomes 10.00. The later "[Debit] > 0" and "[Credit] > 0"
                                // filters compare these stored values.
                                dr["Credit"] = Convert.ToString(Math.Round(Convert.ToDecimal(dr["Credit"]), 2));
                                dr["Debit"] = Convert.ToString(Math.Round(Convert.ToDecimal(dr["Debit"]), 2));

                            }
                        }

                        // The source columns are dropped once their values have been copied.
                        // Remove throws if the query did not return any one of these names.
                        dtGridBankDetl.Columns.Remove("IsCleared");
                        dtGridBankDetl.Columns.Remove("IsFCCleared");
                        dtGridBankDetl.Columns.Remove("TranForm");
                        dtGridBankDetl.Columns.Remove("Entry");
                        dtGridBankDetl.AcceptChanges();

                        // Final layout is EntryNo, CBDate, FolioCheque, TrnDescription, Narration,
                        // Credit, Debit and Reconcile? at positions 0 to 7. The positional
                        // Rows.Add calls below and the column-handle test against 7 depend on this
                        // order.
                        dtGridBankDetl.Columns["EntryNo"].SetOrdinal(0);
                        dtGridBankDetl.Columns["CBDate"].SetOrdinal(1);
                        dtGridBankDetl.Columns["FolioCheque"].SetOrdinal(2);
                        dtGridBankDetl.Columns["TrnDescription"].SetOrdinal(3);
                        dtGridBankDetl.Columns["Narration"].SetOrdinal(4);
                        dtGridBankDetl.Columns["Credit"].SetOrdinal(5);
                        dtGridBankDetl.Columns["Debit"].SetOrdinal(6);
                        dtGridBankDetl.Columns["Reconcile?"].SetOrdinal(7);
                        dtGridBankDetl.AcceptChanges();

                        // The grid is cleared before rebinding, and PopulateColumns later
                        // regenerates its columns from whichever table ends up bound.
                        grdvwBankReconcilation.Columns.Clear();
                        grdBankReconcilation.DataSource = null;

                        DataTable dtTemp = null;
                        // Same schema with no rows. It receives the grouped rows in contract mode
                        // and otherwise stays empty.
                        dtTemp = dtGridBankDetl.Clone();

                        bool value = false;
                        // Contract mode shows one debit row and one credit row per distinct date,
                        // folio/cheque and tick state, instead of one row per entry.
                        if (isContract)
                        {
                            DataView viewDg = new DataView(dtGridBankDetl);
                            // Three entries with the same date and cheque, two ticked and one not,
                            // yield two distinct rows here.
                            DataTable dtDistinctDg = viewDg.ToTable(true, "CBDate", "FolioCheque", "Reconcile?");

                            DataRow[] drFilExp = null;
                            DataRow[] drFiltCredit = null;
                            DataRow[] drClearedCount = null;

                            // Makes the string comparisons in the Select calls on this table
                            // case-sensitive.
                            dtGridBankDetl.CaseSensitive = true;

                            // Grouping happens only when the form field dtContractBankDetl has
                            // rows. Otherwise dtTemp stays empty, and the ungrouped table is bound
                            // through the fallback at dtNEWBankList.
                            if (dtDistinctDg.Rows.Count > 0 && dtContractBankDetl.Rows.Count > 0)
                            {
                                foreach (DataRow dr in dtDistinctDg.Rows)
                                {
                                    value = false;
                                    // Distinct rows with a blank date are skipped and produce no
                                    // grouped row.
                                    if (dr["CBDate"].ToString().Trim() != "")
                                    {
                                        drClearedCount = null;
                                        // The group's tick comes from matching rows in
                                        // dtContractBankDetl. A single match gives its tick.
                                        // Several matches give true only when every one is ticked,
                                        // so three matches with two ticked give false. No match
                                        // keeps the distinct row's own tick.
                                        drClearedCount = dtContractBankDetl.Select("[CBDate] = '" + dr["CBDate"].ToString() +
                                                "' AND [FolioCheque] = '" + dr["FolioCheque"].ToString() + "'");

                                        if (drClearedCount != null && drClearedCount.Length > 0)
                                        {
                                            if (drClearedCount.Length > 1)
                                            {
                                                int iClearedCount = 0;
                                                int iNotClearedCount = 0;
                                                for (int iCleared = 0; iCleared < drClearedCount.Length; iCleared++)
                                                {
                                                    if (Convert.ToBoolean(drClearedCount[iCleared]["Reconcile?"]))
                                                    {
                                                        iClearedCount += 1;
                                                    }
                                                    else
                                                    {
                                                        iNotClearedCount += 1;
                                                    }
                                                }

                                                if (drClearedCount.Length == iClearedCount)
                                                {
                                                    value = true;
                                                }
                                                else if (drClearedCount.Length == iNotClearedCount)
                                                {
                                                    value = false;
                                                }
                                                else
                                                {
                                                    value = false;
                                                }
                                            }
                                            else
                                            {
                                                value = Convert.ToBoolean(drClearedCount[0]["Reconcile?"]);
                                            }
                                        }
                                        else
                                        {
                                            value = Convert.ToBoolean(dr["Reconcile?"]);
                                        }
                                        // The debit and credit sides are collected separately,
                                        // matching on the distinct row's tick state as well as
                                        // date and cheque. A row with both amounts above zero
                                        // would land in both sets.
                                        drFilExp = dtGridBankDetl.Select("[CBDate] = '" + dr["CBDate"].ToString() +
                                                "' AND [FolioCheque] = '" + dr["FolioCheque"].ToString() + "' AND [Reconcile?] = '" + dr["Reconcile?"].ToString() + "' AND [Debit] > 0");

                                        drFiltCredit = dtGridBankDetl.Select("[CBDate] = '" + dr["CBDate"].ToString() +
                                                "' AND [FolioCheque] = '" + dr["FolioCheque"].ToString() + "' AND [Reconcile?] = '" + dr["Reconcile?"].ToString() + "' AND [Credit] > 0");

                                        string strEntryNo = string.Empty;
                                        decimal decDebit = 0.00M;
                                        decimal decCredit = 0.00M;
                                        string strNarration = string.Empty;
                                        string strTrnDescription = string.Empty;
                                        string strSerialNo = string.Empty;

                                        if (drFilExp != null && drFilExp.Length > 0)
                                        {

                                            strEntryNo = string.Empty;
                                            decDebit = 0.00M;
                                            decCredit = 0.00M;
                                            strNarration = string.Empty;
                                            strTrnDescription = string.Empty;
                                            strSerialNo = string.Empty;

                                            // Several debit rows merge into one. Their entry
                                            // numbers are joined with commas, for example
                                            // "12,15,19", the debits are summed, the description
                                            // becomes "Multiple Description" and the narration
                                            // becomes the count followed by "items", for example
                                            // "3items".
                                            if (drFilExp.Length > 1)
                                            {
                                                for (int iFilExp = 0; iFilExp < drFilExp.Length; iFilExp++)
                                                {
                                                    if (iFilExp != drFilExp.Length - 1)
                                                    {
                                                        strEntryNo = strEntryNo + drFilExp[iFilExp]["EntryNo"].ToString() + ",";
                                                        strSerialNo = strSerialNo + drFilExp[iFilExp]["SerialNo"].ToString() + ",";
                                                    }
                                                    else
                                                    {
                                                        strEntryNo += drFilExp[iFilExp]["EntryNo"].ToString();
                                                        strSerialNo += drFilExp[iFilExp]["SerialNo"].ToString();
                                                    }
                                                    decDebit += Convert.ToDecimal(drFilExp[iFilExp]["Debit"]);
                                                }
                                                strTrnDescription = "Multiple Description";
                                                strNarration = drFilExp.Length + "items";
                                            }
                                            else if (drFilExp.Length == 1)
                                            {
                                                strEntryNo = drFilExp[0]["EntryNo"].ToString();
                                                decDebit += Convert.ToDecimal(drFilExp[0]["Debit"]);
                                                strTrnDescription = drFilExp[0]["TrnDescription"].ToString();
                                                strNarration = drFilExp[0]["Narration"].ToString();
                                                strSerialNo = drFilExp[0]["SerialNo"].ToString();
                                            }
                                            // Values are positional and follow the ordinal order
                                            // set earlier. A debit group puts 0 in Credit and the
                                            // group's tick in Reconcile?.
                                            dtTemp.Rows.Add(strEntryNo, dr["CBDate"].ToString(), dr["FolioCheque"].ToString(), strTrnDescription, strNarration, 0, decDebit, value, 0);
                                        }
                                        if (drFiltCredit != null && drFiltCredit.Length > 0)
                                        {
                                            strEntryNo = string.Empty;
                                            decDebit = 0.00M;
                                            decCredit = 0.00M;
                                            strNarration = string.Empty;
                                            strTrnDescription = string.Empty;
                                            strSerialNo = string.Empty;

                                            // Mirror of the debit grouping, summing Credit
                                            // instead. With both sides present, a date and cheque
                                            // produces two grid rows.
                                            if (drFiltCredit.Length > 1)
                                            {
                                                for (int iFilExp = 0; iFilExp < drFiltCredit.Length; iFilExp++)
                                                {
                                                    if (iFilExp != drFiltCredit.Length - 1)
                                                    {
                                                        strEntryNo = strEntryNo + drFiltCredit[iFilExp]["EntryNo"].ToString() + ",";
                                                        strSerialNo = strSerialNo + drFiltCredit[iFilExp]["SerialNo"].ToString() + ",";
                                                    }
                                                    else
                                                    {
                                                        strEntryNo += drFiltCredit[iFilExp]["EntryNo"].ToString();
                                                        strSerialNo += drFiltCredit[iFilExp]["SerialNo"].ToString();
                                                    }
                                                    decCredit += Convert.ToDecimal(drFiltCredit[iFilExp]["Credit"]);
                                                }
                                                strTrnDescription = "Multiple Description";
                                                strNarration = drFiltCredit.Length + "items";
                                            }
                                            else if (drFiltCredit.Length == 1)
                                            {
                                                strEntryNo = drFiltCredit[0]["EntryNo"].ToString();
                                                decCredit += Convert.ToDecimal(drFiltCredit[0]["Credit"]);
                                                strTrnDescription = drFiltCredit[0]["TrnDescription"].ToString();
                                                strNarration = drFiltCredit[0]["Narration"].ToString();
                                                strSerialNo = drFiltCredit[0]["SerialNo"].ToString();
                                            }
                                            // A credit group puts the summed credit in Credit and
                                            // 0 in Debit.
                                            dtTemp.Rows.Add(strEntryNo, dr["CBDate"].ToString(), dr["FolioCheque"].ToString(), strTrnDescription, strNarration, decCredit, 0, value, 0);
                                        }
                                    }
                                }
                            }
                            if (dtTemp != null)
                            {
                                dtTemp.AcceptChanges();
                            }
                        }
                        else
                        {
                            // Outside contract mode, ticks are carried over from dtExpandBankList
                            // by date and folio/cheque. Whether there is one match or several, the
                            // first match's tick is used.
                            if (dtExpandBankList != null && dtExpandBankList.Rows.Count > 0)
                            {
                                DataRow[] drFilt = null;
                                foreach (DataRow dr in dtGridBankDetl.Rows)
                                {
                                    if (dr["EntryNo"].ToString() != "")
                                    {
                                        drFilt = dtExpandBankList.Select("[CBDate] = '" + dr["CBDate"].ToString() +
                                            "' AND [FolioCheque] = '" + dr["FolioCheque"].ToString() + "'");

                                        if (drFilt != null && drFilt.Length > 0)
                                        {
                                            if (drFilt.Length > 1)
                                            {
                                                dr["Reconcile?"] = Convert.ToBoolean(drFilt[0]["Reconcile?"]);

                                            }
                                            else
                                            {
                                                dr["Reconcile?"] = Convert.ToBoolean(drFilt[0]["Reconcile?"]);
                                            }

                                        }
                                    }

                                }

                                dtGridBankDetl.AcceptChanges();
                            }
                        }

                        // The grouped table is used only when contract mode actually produced
                        // rows. Otherwise the full per-entry table is used.
                        dtNEWBankList = null;
                        if (isContract && dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            dtNEWBankList = dtTemp.Copy();
                        }
                        else
                        {
                            dtNEWBankList = dtGridBankDetl.Copy();
                        }

                        // Ticks from dtOLDBankList are reapplied by EntryNo, date and cheque, so
                        // ticks set before a refresh survive it. For grouped rows EntryNo is the
                        // comma list, so the old row must hold the same list to match.
                        if (dtNEWBankList != null && dtNEWBankList.Rows.Count > 0 && dtOLDBankList!=null && dtOLDBankList.Rows.Count > 0)
                        {
                            DataRow[] drFilt = null;
                            foreach (DataRow dr in dtNEWBankList.Rows)
                            {
                                if (dr["EntryNo"].ToString() != "")
                                {
                                    drFilt = dtOLDBankList.Select("[EntryNo] = '" + dr["EntryNo"].ToString() + "'" +
                                        " AND [CBDate] = '" + dr["CBDate"].ToString() + "'" +
                                            " AND [FolioCheque] = '" + dr["FolioCheque"].ToString() + "'");

                                    if (drFilt != null && drFilt.Length > 0)
                                    {
                                        if (drFilt.Length > 0)
                                        {
                                            dr["Reconcile?"] = Convert.ToBoolean(drFilt[0]["Reconcile?"]);
                                        }

                                    }
                                }
                            }
                        }


                        // Batches the rebind so the grid redraws once after its columns are
                        // regenerated.
                        grdBankReconcilation.BeginUpdate();

                        if (isContract && dtTemp != null && dtTemp.Rows.Count > 0)
                        {
                            grdBankReconcilation.DataSource = dtNEWBankList.DefaultView;
                        }
                        else
                        {
                            grdBankReconcilation.DataSource = dtNEWBankList.DefaultView;
                        }
                        grdBankReconcilation.MainView.PopulateColumns();
                        grdBankReconcilation.EndUpdate();

                        dtGridBankDetl = null;
                        // dtGridBankDetl now holds a separate copy of the bound rows, so later
                        // edits to it do not touch the grid's table.
                        dtGridBankDetl = dtNEWBankList.Copy();

                        // OldGriddata gets the same schema and then every row imported as
                        // unchanged, giving a baseline of the grid as loaded.
                        OldGriddata = dtGridBankDetl.Clone();
                        OldGriddata.AcceptChanges();
                        if (dtGridBankDetl != null && dtGridBankDetl.Rows.Count > 0)
                        {
                            foreach (DataRow drImp in dtGridBankDetl.Rows)
                            {
                                OldGriddata.ImportRow(drImp);
                                OldGriddata.AcceptChanges();
                            }
                        }

                        // Every column is sized to fit. All columns except handle 7, which is
                        // Reconcile? in the layout set above, become read-only and unfocusable, so
                        // the tick is the only editable cell.
                        foreach (GridColumn column in grdvwBankReconcilation.Columns)
                        {
                            grdvwBankReconcilation.Columns[column.ColumnHandle].BestFit();
                            if (column.ColumnHandle != 7)
                            {
                                grdvwBankReconcilation.Columns[column.ColumnHandle].OptionsColumn.AllowEdit = false;
                                grdvwBankReconcilation.Columns[column.ColumnHandle].OptionsColumn.AllowFocus = false;
                            }
                        }

                        grdvwBankReconcilation.Columns["Reconcile?"].Width = 50;
                        grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                        // In contract mode EntryNo can hold comma-joined lists, and the column is
                        // hidden.
                        if (isContract)
                        {
                            grdvwBankReconcilation.Columns["EntryNo"].Visible = false;
                        }
                        else
                        {
                            grdvwBankReconcilation.Columns["EntryNo"].Visible = true;
                        }

                        // bindCrDr runs only when there are grid rows.
                        if ((dtGridBankDetl != null && dtGridBankDetl.Rows.Count > 0) || (dtTemp != null && dtTemp.Rows.Count > 0))
                        {
                            bindCrDr();
                        }

                        // The book balance is the last non-blank "total" value returned. The sign
                        // convention here is the reverse of the statement box: positive shows
                        // "Cr", and negative shows its absolute value with "Dr", so -250 displays
                        // "250" Dr.
                        dsSpecifiedBookDetail = dorrevikBank.get_SpecifiedBookDetails(txtAcc.Text, isForeignCurrency, iscboFCSort);
                        if (dsSpecifiedBookDetail != null && dsSpecifiedBookDetail.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in dsSpecifiedBookDetail.Tables[0].Rows)
                            {
                                if (Convert.ToString(dr["total"]) != null && Convert.ToString(dr["total"]).Trim() != "")
                                {
                                    curBankBalance = Convert.ToDecimal(dr["total"]);
                                }
                            }
                        }

                        curBankBalance = Math.Round(curBankBalance, decimalPlaces);
                        if (curBankBalance > 0.00M)
                        {
                            txtBankBalance.Text = Convert.ToString(curBankBalance);
                            lblBankBalanceCrDr.Text = "Cr";
                        }
                        else if (curBankBalance < 0.00M)
                        {
                            txtBankBalance.Text = Convert.ToString(Math.Abs(curBankBalance));
                            lblBankBalanceCrDr.Text = "Dr";
                        }
                        else if (curBankBalance == 0.00M)
                        {
                            txtBankBalance.Text = Convert.ToString(curBankBalance);
                            lblBankBalanceCrDr.Text = "";
                        }

                        // In edit mode the value already on screen replaces the queried one. Its
                        // label restores the sign, so "Dr" 40 becomes -40.
                        curUncleared = dorrevikBank.Uncleared_Balance(selectedBankCode, isForeignCurrency, iscboFCSort);
                        if (idEditFlag)
                        {
                            if (lblUnclearedCrDr.Text == "Cr")
                            {
                                curUncleared = Convert.ToDecimal(txtUncleared.Text);
                            }
                            else if (lblUnclearedCrDr.Text == "Dr")
                            {
                                curUncleared = (Convert.ToDecimal(-(Convert.ToDecimal(txtUncleared.Text))));
                            }
                            else
                            {
                                curUncleared = Convert.ToDecimal(txtUncleared.Text);
                            }
                        }

                        // A positive value shows "Cr". A negative value is stored and shown as its
                        // absolute value with "Dr", so from here on the sign lives only in the
                        // label.
                        curUncleared = Math.Round(curUncleared, decimalPlaces);
                        if (curUncleared > 0.00M)
                        {
                            txtUncleared.Text = Convert.ToString(curUncleared);
                            lblUnclearedCrDr.Text = "Cr";
                        }
                        else if (curUncleared < 0.00M)
                        {
                            curUncleared = Math.Abs(curUncleared);
                            txtUncleared.Text = Convert.ToString(Math.Abs(curUncleared));
                            lblUnclearedCrDr.Text = "Dr";
                        }
                        else
                        {
                            txtUncleared.Text = "0.00";
                            lblUnclearedCrDr.Text = "";
                        }

                        // The total starts from the statement balance. Cr uncleared is subtracted,
                        // and Dr or blank uncleared is added. For example, statement 1000 with 200
                        // Cr uncleared gives 800, shown as "800" Dr.
                        curTotal = curStatementBalance;
                        if (lblUnclearedCrDr.Text == "Cr")
                        {
                            curTotal = Math.Round(curTotal - Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(curTotal));
                        }
                        else if (lblUnclearedCrDr.Text == "Dr")
                        {
                            curTotal = Math.Round(curTotal + Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(curTotal));
                        }
                        else if (lblUnclearedCrDr.Text.Trim() == "")
                        {
                            curTotal = Math.Round(curTotal + Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(curTotal));
                        }

                        // A negative total is labelled "Cr", while a negative statement balance
                        // gets no label.
                        if (curTotal < 0)
                        {
                            lblTotalCrDr.Text = "Cr";
                        }
                        else if (curTotal > 0)
                        {
                            lblTotalCrDr.Text = "Dr";
                        }
                        else
                        {
                            txtTotalAmount.Text = "0.00";
                            lblTotalCrDr.Text = "";
                        }

                        // The difference starts from the signed bank balance, with Cr counted as
                        // negative. For example, bank 800 Cr gives -800.
                        if (lblBankBalanceCrDr.Text == "Cr")
                        {
                            curDiff = -1.00M * Convert.ToDecimal(txtBankBalance.Text);
                        }
                        else if (lblBankBalanceCrDr.Text == "Dr")
                        {
                            curDiff =  Convert.ToDecimal(txtBankBalance.Text);
                        }
                        else if (lblBankBalanceCrDr.Text.Trim() == "")
                        {
                            curDiff = Convert.ToDecimal(txtBankBalance.Text);
                        }

                        // The signed total is then subtracted, with Cr counted as negative. Bank
                        // 800 Cr against total 800 Cr gives -800 + 800 = 0. A blank total label
                        // subtracts nothing.
                        if (lblTotalCrDr.Text == "Cr")
                        {
                            curDiff = curDiff - (-1.00M * Convert.ToDecimal(txtTotalAmount.Text));
                        }
                        else if (lblTotalCrDr.Text == "Dr")
                        {
                            curDiff = curDiff - Convert.ToDecimal(txtTotalAmount.Text);
                        }

                        decimal GridTotAmount = 0.00M;
                        // calculateTmpAdjust returns 0.00, so this addition leaves the difference
                        // unchanged.
                        GridTotAmount = calculateTmpAdjust();
                        curDiff = curDiff + GridTotAmount;
                        // The box shows the magnitude, and the label carries the sign: positive
                        // gives "Dr", and negative gives "Cr".
                        txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(curDiff, decimalPlaces)));
                        if (curDiff > 0)
                        {
                            lblDiffCrDr.Text = "Dr";
                        }
                        else if (curDiff < 0)
                        {
                            lblDiffCrDr.Text = "Cr";
                        }
                        else
                        {
                            txtDiff.Text = "0.00";
                            lblDiffCrDr.Text = "";
                        }

                        // In edit mode the running box is recomputed as the statement text plus
                        // the signed difference. For example, statement "1000" with a difference
                        // of -50 gives 950 Dr. When the difference label is blank, the statement
                        // value is kept.
                        if (idEditFlag)
                        {
                            decimal curRunningTemp = 0.00M;

                            curRunningTemp = Convert.ToDecimal(txtStatement.Text);

                            if (lblDiffCrDr.Text == "Dr")
                            {

                                curRunningTemp = curRunningTemp + curDiff;
                            }
                            else if (lblDiffCrDr.Text == "Cr")
                            {

                                curRunningTemp = curRunningTemp + curDiff;
                            }
                            if (curRunningTemp > 0.00M)
                            {
                                txtRunningQty.Text = curRunningTemp.ToString();
                                lblRunningQtyCrDr.Text = "Dr";
                            }
                            else if (curRunningTemp < 0.00M)
                            {

                                txtRunningQty.Text = curRunningTemp.ToString();
                                lblRunningQtyCrDr.Text = "Cr";
                            }
                            else
                            {
                                txtRunningQty.Text = "0.00";
                                lblRunningQtyCrDr.Text = "";
                            }

                        }

                        // Moves the bar once per account row. DoEvents lets queued window
                        // messages, including user input, run before the loop continues.
                        if (progressBarGridControl.Position + 1 <= progressBarGridControl.Properties.Maximum)
                        {
                            progressBarGridControl.Position = progressBarGridControl.Position + 1;
                            Application.DoEvents();
                        }
                    }

                    // Whatever the row counts were, the bar is filled and then hidden once all
                    // account rows are done.
                    if (progressBarGridControl.Position < progressBarGridControl.Properties.Maximum)
                    {
                        progressBarGridControl.Position = progressBarGridControl.Properties.Maximum;
                    }

                    progressBarGridControl.Visible = false;
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace. The finally block still resets the
                // cursor.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        
        /// <summary>
        /// Returns 0.00. FillDetails adds this value to the difference before displaying it.
        /// </summary>
        private decimal calculateTmpAdjust()
        {
            decimal curTmpAdjust = 0.00M;
            try
            {
                return curTmpAdjust;
            }
            catch (System.Exception)
            {
                curTmpAdjust = 0.00M;
                throw;
            }
        }
                        
        #endregion

        #region "Events"
        
        /// <summary>
        /// This event is to view the search page for account
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag is set before the dialog opens and cleared again once it closes.
                SearchProduct.IsNLBankAccount = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.showAddBtn = true;
                frmSearch.ShowDialog();
                // The dialog hands back its choice through the shared GlobalVeriables.searchItem.
                // A non-empty value starts an edit: save and cancel are enabled, the panels are
                // locked through EnableDisableControl(false), and the search button is re-enabled
                // afterwards, because that call disables it.
                if (DataAccess.GlobalVeriables.searchItem.Trim() != "" && DataAccess.GlobalVeriables.searchItem != null)
                {
                    btnCancel.Enabled = true;
                    btnSave.Enabled = true;
                    EnableDisableControl(false);
                    btnAccSearch.Enabled = true;
                    txtAcc.Text = DataAccess.GlobalVeriables.searchItem;
                    // selectedBankCode is kept equal to txtAcc.Text, because FillDetails uses
                    // selectedBankCode for the uncleared balance.
                    selectedBankCode = txtAcc.Text;

                    txtAcc.Focus();
                }
                frmSearch.showAddBtn = false;
                // The shared search values are cleared so the next search starts blank.
                DataAccess.GlobalVeriables.searchItem = string.Empty;
                DataAccess.GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = false;
            }
            catch (Exception)
            {
                // Errors are shown to the user here and not rethrown.
                XtraMessageBox.Show("An error occurred while searching account code.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally

            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies flg to every control in both panels through checkControl. The fixed assignments
        /// that follow override that for specific controls: the grid, statement and running boxes
        /// stay enabled, and the computed balance boxes stay disabled, whatever flg is.
        /// </summary>
        private void EnableDisableControl(bool flg)
        {
             object ctrl = null;
            foreach (object ctrl_loopVariable in panelControl1.Controls)
            {
                ctrl = ctrl_loopVariable;
                checkControl(ctrl, flg);
                
            }

            foreach (object ctrl_loopVariable in panelControl2.Controls)
            {
                ctrl = ctrl_loopVariable;
                checkControl(ctrl, flg);

            }

            // Only the search button follows flg. A caller that passes false and still needs
            // searching has to re-enable it afterwards, as btnAccSearch_Click does.
            btnAccSearch.Enabled = flg;
            grdBankReconcilation.Enabled = true;
            txtStatement.Enabled = true;
            txtBankBalance.Enabled = false;
            txtUncleared.Enabled = false;
            txtTotalAmount.Enabled = false;
            txtDiff.Enabled = false;
            txtRunningQty.Enabled = true;
        }

        #endregion
    }
}
