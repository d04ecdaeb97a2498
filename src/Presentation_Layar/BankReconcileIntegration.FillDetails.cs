/*
 * Fills the bank reconciliation form for one bank account: it works out the balances in the header
 * text boxes, loads the account's book transactions, pairs them with the rows already bound to the
 * statement grid, binds both grids and then works out the uncleared, total and difference figures.
 * Foreign-currency mode is decided by comparing the host currency from the NL settings with the
 * bank's currency. Together with the iscboFCSort flag, this mode chooses which stored balances and
 * cleared flags are read. Most results go into form fields (dtGridBankDetl, dtNEWBankList,
 * dtOriginalStat, dtOriginalRec, OldGriddata, the totalClear* totals and IndexCount) and into the
 * text boxes and Cr/Dr labels. The statement grid must already hold a DataView before this runs,
 * or the automatic matching is skipped. SaveLayout is kept false during the rebuild and is set
 * true only when the whole pass succeeds.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using ZalmeNia;
using FastReport;
using FastReport.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Views.Base;
namespace ZalmeNia.Presentation_Layar
{
    public partial class BankReconcileIntegration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// BankCode drives most lookups, but the dsAllBankDet lookup and Uncleared_Balance use the
        /// selectedBankCode field instead. Name is passed only to openingBalance_Bank.
        /// </summary>
        public void FillDetails(string BankCode, string Name)
        {
            // The finally block resets the cursor, so the wait cursor is cleared even when an
            // exception is rethrown.
            Cursor.Current = Cursors.WaitCursor;
            // SaveLayout stays false while the grids' columns are rebuilt. It becomes true only at
            // the end of the try block, so after an exception it is left false.
            SaveLayout = false;

            DataSet ds = null;
            DataSet dsBankTranDetl = null;
            DataSet dsOpTranDetl = null;
            DataSet dsAllBankDet = null;
            decimal totalAmount = 0.00M;
            decimal runningAmount = 0.00M;
            // bankOpBalance holds the cleared balance, lastAddedOpbal the statement balance shown
            // in txtStatement, and datagridOpBal the running balance shown in txtRunningQty.
            decimal bankOpBalance = 0.00M;
            decimal lastAddedOpbal = 0.00M;
            decimal datagridOpBal = 0.00M;
            try
            {
                DataSet dsNLSetting = new DataSet();
                string hostCurCode = string.Empty;
                string bankCurCode = string.Empty;
                // The host currency code comes from the first settings row only. If it stays
                // empty, foreign-currency mode cannot be switched on below.
                dsNLSetting = NL.getNLSettings();
                if (dsNLSetting != null && dsNLSetting.Tables[0].Rows.Count > 0)
                {
                    hostCurCode = dsNLSetting.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }
                ds = dorrevikBank.get_AllBankDetail(BankCode);

                // If the bank lookup returns no rows, nothing on the form changes except
                // SaveLayout, which is set back to true.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtBankAccount.Text = Convert.ToString(BankCode);
                    dsAllBankDet = dorrevikBank.get_AllBankDetail(selectedBankCode);
                    if (ds.Tables[0].Rows[0]["strCurCode"].ToString() != null && ds.Tables[0].Rows[0]["strCurCode"].ToString() != "")
                    {
                        // The bank currency is taken from the first row only, even though the loop
                        // below walks every row.
                        bankCurCode = ds.Tables[0].Rows[0]["strCurCode"].ToString();
                    }
                    // Foreign-currency mode needs two non-empty currency codes that differ. If
                    // either code is blank, the account is treated as home currency.
                    if (hostCurCode != "" && bankCurCode != "" && hostCurCode != bankCurCode)
                        isForeignCurrency = true;
                    else
                        isForeignCurrency = false;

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

                    // Everything below runs once per bank row. If there are several rows, each
                    // pass overwrites the same text boxes and grids, so the last row's results are
                    // the ones left on the form.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        txtBankAccountDesc.Text = Convert.ToString(dr["strNLAccName"]);
                        // statementDate is assigned as text and left to the date editor to parse.
                        // When it is blank or whitespace, today's date is used.
                        if (statementDate.Trim()!="")
                        {
                            datEditDate.Text = statementDate;
                        }
                        else
                        {
                            datEditDate.DateTime = System.DateTime.Now;
                        }
                        dsBankTranDetl = null;
                        dsOpTranDetl = null;
                        // For a new entry, the statement balance is the number the user already
                        // typed into txtStatement. A non-numeric value makes Convert.ToDecimal
                        // throw, and the exception reaches the caller.
                        if (!isFromNewEntry)
                        {
                            // In foreign-currency mode with the FC sort, the statement balance is
                            // the curStatBalance of the row's own NL account. Otherwise it comes
                            // from the statBalance field when that is non-blank. If neither
                            // applies, lastAddedOpbal keeps its earlier value, which is 0 on the
                            // first row.
                            if (isForeignCurrency && iscboFCSort)
                            {
                                dsOpTranDetl = dorrevikBank.get_AllBankDetail(dr["strNLAccCode"].ToString());
                                if (dsOpTranDetl != null && dsOpTranDetl.Tables[0].Rows.Count > 0)
                                {
                                    lastAddedOpbal = Convert.ToDecimal(dsOpTranDetl.Tables[0].Rows[0]["curStatBalance"]);
                                }
                            }
                            else if (Convert.ToString(statBalance).Trim() != "")
                                lastAddedOpbal = Convert.ToDecimal(statBalance);
                            // A positive statement balance is labelled "Dr". A negative one keeps
                            // its minus sign and gets a blank label. Math.Round uses banker's
                            // rounding here, so 2.345 with two decimal places shows as "2.34".
                            if (lastAddedOpbal > 0)
                            {
                                txtStatement.Text = Convert.ToString(Math.Round(lastAddedOpbal, decimalPlaces));
                                lblStatBalanceCrDr.Text = "Dr";
                            }
                            else if (lastAddedOpbal < 0)
                            {
                                txtStatement.Text = Convert.ToString(Math.Round(lastAddedOpbal, decimalPlaces));
                                lblStatBalanceCrDr.Text = "";
                            }
                            else
                            {
                                txtStatement.Text = "0.00";
                                lblStatBalanceCrDr.Text = "";
                            }
                        }
                        else
                        {
                            lastAddedOpbal = Convert.ToDecimal(txtStatement.Text);
                        }
                        // openingBalance_Bank is called before the cleared balance is read. Any
                        // value it returns is not used here.
                        dorrevikBank.openingBalance_Bank(BankCode, datEditDate.Text, Name, isForeignCurrency, iscboFCSort);
                        bankOpBalance = dorrevikBank.Cleared_Balance(BankCode, isForeignCurrency, iscboFCSort);
                        datagridOpBal = 0.00M;
                        // A stored running balance is checked against the cleared balance by size
                        // only. For example, stored 100 with cleared 80 is overwritten with -80,
                        // while stored -80 or 80 with cleared 80 is kept unchanged.
                        if (Convert.ToString(dr["curRunningBalance"]).Trim() != "")
                        {
                            if (Math.Abs(Convert.ToDecimal(dr["curRunningBalance"])) != Math.Abs(bankOpBalance))
                            {
                                dr["curRunningBalance"] = -bankOpBalance;
                            }
                            // In foreign-currency FC-sort mode, the displayed running balance
                            // comes from dsOpTranDetl, so the overwrite above does not affect it.
                            // If that lookup returned no rows, it stays 0.
                            if (isForeignCurrency && iscboFCSort)
                            {
                                if (dsOpTranDetl != null && dsOpTranDetl.Tables[0].Rows.Count > 0)
                                {
                                    datagridOpBal = Convert.ToDecimal(dsOpTranDetl.Tables[0].Rows[0]["curRunningBalance"]);
                                }
                            }
                            else
                            {
                                datagridOpBal = Convert.ToDecimal(dr["curRunningBalance"]);
                            }
                            datagridOpBal = Math.Round(datagridOpBal, decimalPlaces);
                            // Same sign convention as the statement balance: negative values keep
                            // the minus sign with a blank label, and positive values are labelled
                            // "Dr".
                            if (datagridOpBal < 0)
                            {
                                txtRunningQty.Text = Convert.ToString(datagridOpBal);
                                lblRunningQtyCrDr.Text = "";
                            }
                            else if (datagridOpBal > 0)
                            {
                                txtRunningQty.Text = Convert.ToString(datagridOpBal);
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
                            // With no stored running balance, the negated cleared balance is
                            // shown. For example, a cleared balance of 250 displays as "-250" with
                            // a blank label.
                            decimal datagridOpBal1 = -bankOpBalance;
                            if (datagridOpBal1 > 0)
                            {
                                txtRunningQty.Text = Convert.ToString(Math.Round(datagridOpBal1, decimalPlaces));
                                lblRunningQtyCrDr.Text = "Dr";
                            }
                            else if(datagridOpBal1 < 0)
                            {
                                txtRunningQty.Text = Convert.ToString(Math.Round(datagridOpBal1, decimalPlaces));
                                lblRunningQtyCrDr.Text = "";
                            }
                            else if(datagridOpBal1==0)
                            {
                                txtRunningQty.Text = "0.00";
                                lblRunningQtyCrDr.Text = "";
                            }
                        }

                        // oldRunningQty is rounded to 2 places away from zero whatever
                        // decimalPlaces is, so "12.345" becomes 12.35. The text is parsed with the
                        // current culture.
                        oldRunningQty = Math.Round(Convert.ToDecimal(txtRunningQty.Text), 2, MidpointRounding.AwayFromZero);
                        string getFromDate = dorrevikBank.get_minDate().ToShortDateString();
                        string getToDate = dorrevikBank.get_maxDate().ToShortDateString();
                        // After this block FromDate and ToDate always equal the minimum and
                        // maximum dates as short-date strings, so any range set earlier is
                        // replaced.
                        if (FromDate != getFromDate || ToDate != getToDate)
                        {
                            FromDate = getFromDate;
                            ToDate = getToDate;
                        }
                        dsBankTranDetl = dorrevikBank.get_AllBankReconcilationDetail(BankCode, FilterName, FromDate, ToDate, FolioNo, AmountFrom, AmountTo, isForeignCurrency, iscboFCSort);
                        dtGridBankDetl = null;
                        dtGridBankDetl = dsBankTranDetl.Tables[0];
                        // The helper columns get interim positions here and are reordered further
                        // down. Each SetOrdinal call needs the fetched table to have enough
                        // columns; if it is narrower, SetOrdinal throws. DefaultValue affects only
                        // rows added later; existing rows get their values in the loop below.
                        dtGridBankDetl.Columns.Add("Reconcile?", typeof(bool));
                        dtGridBankDetl.Columns["Reconcile?"].SetOrdinal(8);
                        dtGridBankDetl.Columns["Reconcile?"].DefaultValue = false;
                        dtGridBankDetl.Columns.Add("TrnDescription");
                        dtGridBankDetl.Columns["TrnDescription"].SetOrdinal(9);
                        dtGridBankDetl.Columns.Add("EntryNo");
                        dtGridBankDetl.Columns["EntryNo"].SetOrdinal(10);
                        dtGridBankDetl.Columns.Add("Check?", typeof(bool));
                        dtGridBankDetl.Columns["Check?"].SetOrdinal(11);

                        dtGridBankDetl.Columns.Add("BankID", typeof(int));
                        dtGridBankDetl.Columns["BankID"].SetOrdinal(12);
                        dtGridBankDetl.Columns.Add("MatchID", typeof(int));
                        dtGridBankDetl.Columns["MatchID"].SetOrdinal(13);
                        dtGridBankDetl.Columns.Add("AllocateCredit", typeof(decimal));
                        dtGridBankDetl.Columns["AllocateCredit"].SetOrdinal(14);
                        dtGridBankDetl.Columns.Add("AllocateDebit", typeof(decimal));
                        dtGridBankDetl.Columns["AllocateDebit"].SetOrdinal(15);
                        dtGridBankDetl.Columns.Add("Code");
                        dtGridBankDetl.Columns["Code"].SetOrdinal(16);
                        dtGridBankDetl.Columns.Add("PartiallyAlloactedID");
                        dtGridBankDetl.Columns["PartiallyAlloactedID"].SetOrdinal(17);
                        dtGridBankDetl.Columns.Add("Key");
                        // Key is placed at position 17 after PartiallyAlloactedID, which pushes
                        // PartiallyAlloactedID to 18.
                        dtGridBankDetl.Columns["Key"].SetOrdinal(17);

                        // bankID numbers the book rows 1, 2, 3… in fetch order. The matching step
                        // copies this number into statement rows as MatchID and
                        // PartiallyAlloactedID to link each statement row back to its book row.
                        int bankID = 0;
                        if (dtGridBankDetl != null && dtGridBankDetl.Rows.Count > 0)
                        {
                            foreach (DataRow item in dtGridBankDetl.Rows)
                            {
                                bankID = bankID + 1;
                                // Entry must convert to an int; a DBNull value throws
                                // InvalidCastException. EntryNo is the text form of that number
                                // and is the key used by every later filter.
                                item["EntryNo"] = Convert.ToInt32(item["Entry"]).ToString();

                                // TrnDescription is filled only for SL and PL transactions, looked
                                // up by entry number. Any other TranForm leaves it DBNull.
                                if (Convert.ToString(item["TranForm"]).Trim() != ""&& Convert.ToString(item["TranForm"])!=null)
                                {
                                    if (Convert.ToString(item["TranForm"]) == "SL")
                                        item["TrnDescription"] = dorrevikBank.get_SLFolio(item["EntryNo"].ToString().Trim());
                                    else if (Convert.ToString(item["TranForm"]) == "PL")
                                        item["TrnDescription"] = dorrevikBank.get_PLFolio(item["EntryNo"].ToString().Trim());
                                }
                                // The cleared flag is read from IsFCCleared in foreign-currency
                                // FC-sort mode and from IsCleared otherwise. A blank or DBNull
                                // flag becomes false.
                                if (isForeignCurrency && iscboFCSort)
                                {
                                    if (item["IsFCCleared"].ToString().Trim() == "")
                                        item["Reconcile?"] = false;
                                    else
                                        item["Reconcile?"] = Convert.ToBoolean(item["IsFCCleared"]);
                                }
                                else
                                {
                                    if (item["IsCleared"].ToString().Trim() == "")
                                        item["Reconcile?"] = false;
                                    else
                                        item["Reconcile?"] = Convert.ToBoolean(item["IsCleared"]);
                                }
                                // Credit and Debit are rounded to 2 places with banker's rounding,
                                // so 10.125 becomes 10.12. They are written back as text, and the
                                // column's own type decides how the value is stored.
                                item["Credit"] = Convert.ToString(Math.Round(Convert.ToDecimal((item["Credit"])), 2));
                                item["Debit"] = Convert.ToString(Math.Round(Convert.ToDecimal((item["Debit"])), 2));
                                // The allocation fields start empty on every row. Only the
                                // carry-over and matching steps below fill them.
                                item["Check?"] = false;
                                item["BankID"] = bankID;
                                item["MatchID"] = 0;
                                item["AllocateCredit"] = 0;
                                item["AllocateDebit"] = 0;
                                item["Code"] = "";
                                item["PartiallyAlloactedID"] = 0;
                                item["Key"] = "";
                            }
                        }

                        // These source columns are removed once they have fed EntryNo,
                        // TrnDescription and Reconcile?. Later code therefore must not read them
                        // from dtGridBankDetl or its copies.
                        dtGridBankDetl.Columns.Remove("IsCleared");
                        dtGridBankDetl.Columns.Remove("IsFCCleared");
                        dtGridBankDetl.Columns.Remove("TranForm");
                        dtGridBankDetl.Columns.Remove("Entry");
                        dtGridBankDetl.AcceptChanges();
                        // This is the final display order: Code, Key, Check?, EntryNo, CBDate,
                        // FolioCheque, TrnDescription, Narration, Credit, Debit, Reconcile?,
                        // followed by the link columns. CBDate, FolioCheque and Narration must
                        // exist in the fetched table; if one is missing, its indexer returns null
                        // and SetOrdinal throws.
                        dtGridBankDetl.Columns["Code"].SetOrdinal(0);
                        dtGridBankDetl.Columns["Key"].SetOrdinal(1);
                        dtGridBankDetl.Columns["Check?"].SetOrdinal(2);
                        dtGridBankDetl.Columns["EntryNo"].SetOrdinal(3);
                        dtGridBankDetl.Columns["CBDate"].SetOrdinal(4);
                        dtGridBankDetl.Columns["FolioCheque"].SetOrdinal(5);
                        dtGridBankDetl.Columns["TrnDescription"].SetOrdinal(6);
                        dtGridBankDetl.Columns["Narration"].SetOrdinal(7);
                        dtGridBankDetl.Columns["Credit"].SetOrdinal(8);
                        dtGridBankDetl.Columns["Debit"].SetOrdinal(9);
                        dtGridBankDetl.Columns["Reconcile?"].SetOrdinal(10);

                        dtGridBankDetl.Columns["BankID"].SetOrdinal(11);
                        dtGridBankDetl.Columns["MatchID"].SetOrdinal(12);
                        dtGridBankDetl.Columns["AllocateCredit"].SetOrdinal(13);
                        dtGridBankDetl.Columns["AllocateDebit"].SetOrdinal(14);
                        dtGridBankDetl.Columns["PartiallyAlloactedID"].SetOrdinal(15);
                        dtGridBankDetl.AcceptChanges();

                        // The book grid's columns are cleared and the grid is unbound so
                        // PopulateColumns can rebuild them from the new table.
                        this.grdvwBankReconcilation.Columns.Clear();
                        this.grdBankReconcilation.DataSource = null;

                        DataTable dtDummy = new DataTable();
                        dtDummy = dtGridBankDetl.Clone();

                        dtNEWBankList = null;
                        if(isContract && dtDummy != null && dtDummy.Rows.Count > 0)
                        {
                            dtNEWBankList = dtDummy.Copy();
                        }
                        else
                        {
                            // dtNEWBankList is an independent copy, so the flags set during
                            // matching do not change dtGridBankDetl.
                            dtNEWBankList = dtGridBankDetl.Copy();
                        }

                        // The user's earlier Reconcile?, Check?, MatchID and PartiallyAlloactedID
                        // are carried over from dtOLDBankList. Rows are paired on EntryNo, CBDate
                        // and FolioCheque compared as text, and the first old match wins. Rows
                        // with an empty EntryNo are skipped.
                        if (dtNEWBankList!= null && dtNEWBankList.Rows.Count > 0 && dtOLDBankList != null && dtOLDBankList.Rows.Count>0)
                        {
                            DataRow[] matchBankID = null;
                            foreach (DataRow r in dtNEWBankList.Rows)
                            {
                                if (r["EntryNo"].ToString() != "")
                                {
                                    matchBankID = dtOLDBankList.Select("[EntryNo] = '" + r["EntryNo"] + "' AND [CBDate] = '" + r["CBDate"] + "' AND [FolioCheque] = '" + r["FolioCheque"].ToString() + "'");
                                    if (matchBankID != null && matchBankID.Length > 0 && matchBankID.Length > 0)
                                    {
                                        r["Reconcile?"] = Convert.ToBoolean(matchBankID[0]["Reconcile?"]);
                                        r["Check?"] = Convert.ToBoolean(matchBankID[0]["Check?"]);
                                        r["MatchID"] = Convert.ToInt32(matchBankID[0]["MatchID"]);
                                        r["PartiallyAlloactedID"] = Convert.ToInt32(matchBankID[0]["PartiallyAlloactedID"]);
                                    }
                                }
                            }
                        }

                        // The statement grid must be bound to a DataView; any other data source
                        // makes the cast throw. Pending edits on its table are committed before it
                        // is copied, and a null view skips the whole matching block.
                        DataView dv = (DataView)grdvwBankStatement.DataSource;
                        DataTable dt1 = null;
                        if (dv != null)
                        {
                            dv.Table.AcceptChanges();
                            dt1 = dv.Table.Copy();
                        }
                        // The cleared totals and IndexCount are reset only when the statement has
                        // rows. Otherwise they keep their previous values into the uncleared
                        // calculation below.
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            decimal dc = 0.00M;
                            totalClearBankReconDr = 0.00M;
                            totalClearBankReconCr = 0.00M;
                            totalClearBankStatDr = 0.00M;
                            totalClearBankStatCr = 0.00M;
                            IndexCount = 0;
                            if (dtNEWBankList != null && dtNEWBankList.Rows.Count > 0)
                            {
                                foreach (DataRow item in dtNEWBankList.Rows)
                                {
                                    int cnt;
                                    if (item["EntryNo"].ToString() != "")
                                    {
                                        // A book row matches a statement row when the dates are
                                        // equal and both Credit and Debit are exactly equal. The
                                        // amounts are formatted with the invariant culture so the
                                        // filter always uses "." as the decimal point. The dates
                                        // are formatted with the current culture.
                                        if (dt1.Select("Date = '" + Convert.ToDateTime(item["CBDate"]).ToString() + "' AND Credit = " + Convert.ToDecimal(item["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(item["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "").Length>0)
                                        {
                                            // cnt limits the marking to the first matching row on
                                            // each side. IndexCount is a 1-based match group
                                            // number written to Key on both sides; the third book
                                            // row that finds a match gets Key 3, and so does its
                                            // statement row. The filter does not look at Check?,
                                            // so a statement row marked earlier can be picked
                                            // again and overwritten.
                                            cnt = 0;
                                            IndexCount = IndexCount + 1;
                                            dt1.Select("Date = '" + Convert.ToDateTime(item["CBDate"]).ToString() + "' AND Credit = " + Convert.ToDecimal(item["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(item["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "").ToList().ForEach(r =>
                                            {
                                                if (cnt < 1)
                                                {
                                                    r["Check?"] = true;
                                                    r["Code"] = "DarkGreen";
                                                    r["Key"] = IndexCount;
                                                    // The statement row is linked to the book row
                                                    // through its BankID. It also records the book
                                                    // amounts as AllocateCredit and AllocateDebit.
                                                    r["MatchID"] = item["BankID"].ToString();
                                                    r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                    r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                    r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                    cnt = cnt + 1;
                                                }
                                            });
                                            dt1.AcceptChanges();

                                            cnt = 0;
                                            // The book side is marked with the same
                                            // date-and-amount filter. When two book rows share a
                                            // date and amounts, the first row in Select order is
                                            // marked, which may not be the current item.
                                            dtNEWBankList.Select("CBDate = '" + Convert.ToDateTime(item["CBDate"]).ToString() + "' AND Credit = " + Convert.ToDecimal(item["Credit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " AND Debit = " + Convert.ToDecimal(item["Debit"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + "").ToList().ForEach(r =>
                                            {
                                                if (cnt < 1)
                                                {
                                                    r["Check?"] = true;
                                                    r["Code"] = "DarkGreen";
                                                    r["Key"] = IndexCount;
                                                    r["MatchID"] = item["BankID"].ToString();
                                                    r["AllocateCredit"] = Convert.ToDecimal(item["Credit"].ToString());
                                                    r["AllocateDebit"] = Convert.ToDecimal(item["Debit"].ToString());
                                                    r["PartiallyAlloactedID"] = item["BankID"].ToString();
                                                    cnt = cnt + 1;
                                                }
                                            });
                                            dtNEWBankList.AcceptChanges();

                                            // Because a match requires equal amounts, the book
                                            // totals and statement totals grow by the same Debit
                                            // and Credit for each matched row.
                                            totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                                            totalClearBankReconCr = totalClearBankReconCr + Convert.ToDecimal(item["Credit"]);
                                            totalClearBankStatDr = totalClearBankStatDr + Convert.ToDecimal(item["Debit"]);
                                            totalClearBankStatCr = totalClearBankStatCr + Convert.ToDecimal(item["Credit"]);
                                        }
                                        if (item["Credit"].ToString() != "" && Convert.ToDecimal(item["Credit"]) != 0.00M)
                                        {
                                            dc += Convert.ToDecimal(item["Credit"]);
                                        }
                                        else if (item["Debit"].ToString() != "" && Convert.ToDecimal(item["Debit"]) != 0.00M)
                                        {
                                            dc -= Convert.ToDecimal(item["Debit"]);
                                        }
                                    }
                                }
                            }
                            // A statement row whose MatchEntryNO starts with "+" lists several
                            // book entry numbers separated by "+". For example, "+12+15" splits
                            // into "", "12" and "15". The loop starts at 1 to skip the empty first
                            // piece and gives book rows 12 and 15 that statement row's Key.
                            // EntryNo is inserted into the filter without quotes.
                            DataRow[] entryMatch = dt1.Select("MatchEntryNO like '+%' ");

                            for (int i = 0; i < entryMatch.Length; i++)
                            {
                                string[] chr = entryMatch[i]["MatchEntryNO"].ToString().Split('+');

                                if (entryMatch.Length != 0)
                                {
                                    for (int j = 1; j < chr.Count(); j++)
                                    {
                                        dtNEWBankList.Select("EntryNo = " + chr[j] + " ").ToList().ForEach(r =>
                                        {
                                            r["Key"] = entryMatch[i]["Key"].ToString();
                                        });
                                    }

                                }
                            }

                            dtNEWBankList.AcceptChanges();

                            // When cmbbox index is 1, only statement rows with Check? true are
                            // shown; index 0 or any other index shows them all. Check? is
                            // converted from its text form, so a blank value throws
                            // FormatException.
                            DataTable dt2 = new DataTable();
                            if (dt1.Rows.Count > 0)
                            {
                                if (cmbbox.SelectedIndex == 0)
                                {
                                    dt2 = dt1.Copy();
                                }
                                else if (cmbbox.SelectedIndex == 1)
                                {
                                    dt2 = dt1.Clone();
                                    foreach (DataRow row in dt1.Rows)
                                    {
                                        if (Convert.ToBoolean(row["Check?"].ToString()))
                                        {
                                            dt2.ImportRow(row);
                                        }
                                    }
                                    dt2.AcceptChanges();
                                }
                                else
                                {
                                    dt2 = dt1.Copy();
                                }
                            }
                            else
                            {
                                dt2 = dt1.Copy();
                            }

                            dtOriginalStat = null;
                            // dtOriginalStat keeps an independent copy of exactly the statement
                            // rows being bound, after the filter.
                            dtOriginalStat = dt2.Copy();


                            // PopulateColumns creates one grid column per table column. This is
                            // why the column settings by name below can only be applied after this
                            // call.
                            this.grdBankStatement.BeginUpdate();
                            this.grdBankStatement.DataSource = dt2.DefaultView;
                            this.grdBankStatement.MainView.PopulateColumns();
                            this.grdBankStatement.EndUpdate();
                            grdvwBankStatement.Columns[0].Caption = " ";
                            grdvwBankStatement.Columns[0].MinWidth = 0;
                            grdvwBankStatement.Columns[0].Width = 10;
                            SaveLayout = false;
                            // Every statement column is made read-only and unfocusable. Check? is
                            // turned back on further down, so it is the only column the user can
                            // edit.
                            foreach (GridColumn item in grdvwBankStatement.Columns)
                            {
                                grdvwBankStatement.Columns[item.ColumnHandle].BestFit();
                                grdvwBankStatement.Columns[item.ColumnHandle].OptionsColumn.AllowEdit = false;
                                grdvwBankStatement.Columns[item.ColumnHandle].OptionsColumn.AllowFocus = false;
                                grdvwBankStatement.Columns[item.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                            }
                            // The Description column must exist in the statement table; otherwise
                            // the indexer returns null and this assignment throws.
                            grdvwBankStatement.Columns["Description"].ColumnEdit = noteMemo;
                            DataColumn dtCol = new DataColumn();
                            dtCol = new DataColumn("Post", typeof(string));

                            // The button editor backs an unbound "Post" column added at the end of
                            // the grid. Button clicks are routed to btnPost_ButtonClick.
                            RepositoryItemButtonEdit rep = new RepositoryItemButtonEdit();
                            rep.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                            rep.Buttons[0].Kind = ButtonPredefines.Glyph;
                            rep.Buttons[0].Caption = "Post";
                            rep.Buttons[0].Width = 10;
                            rep.TextEditStyle = TextEditStyles.DisableTextEditor;
                            rep.TextEditStyle = TextEditStyles.DisableTextEditor;
                            rep.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnPost_ButtonClick);

                            GridColumn col = grdvwBankStatement.Columns.AddField("Post");
                            col.UnboundType = DevExpress.Data.UnboundColumnType.String;
                            col.VisibleIndex = grdvwBankStatement.Columns.Count;
                            col.ColumnEdit = rep;
                            col.MinWidth = 0;
                            col.Width = 20;
                            // ShowAlways draws the Post button on every row, not only in the
                            // focused cell.
                            grdvwBankStatement.ShowButtonMode = ShowButtonModeEnum.ShowAlways;

                            SaveLayout = false;
                             // The grid's indexer returns null for a missing column, so this check
                             // keeps the Key settings from throwing when the statement table has
                             // no Key column.
                             if (grdvwBankStatement.Columns.Contains(grdvwBankStatement.Columns["Key"]))
                            {
                                grdvwBankStatement.Columns["Key"].Caption = " ";
                                grdvwBankStatement.Columns["Key"].MinWidth = 0;
                                grdvwBankStatement.Columns["Key"].Width = 10;
                            }
                            // These link and allocation columns only tie statement rows to book
                            // rows and are kept out of view.
                            grdvwBankStatement.Columns["MatchEntryNO"].Visible = false;
                            grdvwBankStatement.Columns["StatID"].Visible = false;
                            grdvwBankStatement.Columns["MatchID"].Visible = false;
                            grdvwBankStatement.Columns["AllocateCredit"].Visible = false;
                            grdvwBankStatement.Columns["AllocateDebit"].Visible = false;
                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowEdit = true;
                            grdvwBankStatement.Columns["Check?"].OptionsColumn.AllowFocus = true;
                            grdvwBankStatement.Columns["PartiallyAlloactedID"].Visible = false;
                            grdvwBankStatement.Columns["Code"].Visible = false;
                        }
                        // The saved statement layout is reapplied after the columns are
                        // configured. This call also runs when the statement was empty and the
                        // grid was not rebuilt.
                        reloadLayoutStatement();
                        DataTable dt3 = new DataTable();
                        if (dtNEWBankList != null && dtNEWBankList.Rows.Count > 0)
                        {
                            // The book grid uses the same cmbbox filter as the statement grid.
                            // Here Check? is always a real boolean, because it was set to false
                            // and possibly changed by matching.
                            if (cmbbox.SelectedIndex == 0)
                            {
                                dt3 = dtNEWBankList.Copy();
                            }
                            else if (cmbbox.SelectedIndex == 1)
                            {
                                dt3 = dtNEWBankList.Clone();
                                foreach (DataRow row in dtNEWBankList.Rows)
                                {
                                    if (Convert.ToBoolean(row["Check?"].ToString()))
                                    {
                                        dt3.ImportRow(row);
                                    }
                                }
                                dt3.AcceptChanges();
                            }
                            else
                            {
                                dt3 = dtNEWBankList.Copy();
                            }
                        }
                        else
                        {
                            dt3 = dtNEWBankList.Copy();
                        }

                        dtOriginalRec = null;
                        // dtOriginalRec keeps an independent copy of exactly the book rows being
                        // bound.
                        dtOriginalRec = dt3.Copy();


                        this.grdBankReconcilation.BeginUpdate();
                        this.grdBankReconcilation.DataSource = dt3.DefaultView;
                        this.grdBankReconcilation.MainView.PopulateColumns();
                        this.grdBankReconcilation.EndUpdate();

                        dtGridBankDetl = null;
                        // dtGridBankDetl now holds the filtered, matched book rows instead of the
                        // raw fetch. OldGriddata receives the same rows, all marked Unchanged by
                        // AcceptChanges.
                        dtGridBankDetl = dt3.Copy();
                        OldGriddata = dtGridBankDetl.Clone();
                        OldGriddata.AcceptChanges();
                        if (dtGridBankDetl != null && dtGridBankDetl.Rows.Count > 0)
                        {
                            foreach (DataRow r in dtGridBankDetl.Rows)
                            {
                                OldGriddata.ImportRow(r);
                                OldGriddata.AcceptChanges();
                            }
                        }
                        SaveLayout = false;
                        // Every book column is made read-only and unfocusable. Only Check? may be
                        // re-enabled below.
                        foreach (GridColumn item in grdvwBankReconcilation.Columns)
                        {
                            grdvwBankReconcilation.Columns[item.ColumnHandle].BestFit();
                            grdvwBankReconcilation.Columns[item.ColumnHandle].OptionsColumn.AllowEdit = false;
                            grdvwBankReconcilation.Columns[item.ColumnHandle].OptionsColumn.AllowFocus = false;
                            grdvwBankReconcilation.Columns[item.ColumnHandle].AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
                        }
                        grdvwBankReconcilation.Columns["Narration"].ColumnEdit = noteMemo;
                        grdvwBankReconcilation.Columns["Reconcile?"].Width = 50;
                        SaveLayout = false;
                        if (grdvwBankReconcilation.Columns.Contains(grdvwBankReconcilation.Columns["Key"]))
                        {
                            grdvwBankReconcilation.Columns["Key"].Caption = " ";
                            grdvwBankReconcilation.Columns["Key"].MinWidth = 0;
                            grdvwBankReconcilation.Columns["Key"].Width = 10;
                        }
                        grdvwBankReconcilation.Columns["SerialNo"].Visible = false;
                        grdvwBankReconcilation.Columns["Reconcile?"].Visible = false;
                        grdvwBankReconcilation.Columns["Code"].Visible = false;
                        grdvwBankReconcilation.Columns["TrnDescription"].Visible = false;
                        grdvwBankReconcilation.Columns["BankID"].Visible = false;
                        grdvwBankReconcilation.Columns["MatchID"].Visible = false;
                        grdvwBankReconcilation.Columns["AllocateCredit"].Visible = false;
                        grdvwBankReconcilation.Columns["AllocateDebit"].Visible = false;
                        grdvwBankReconcilation.Columns["PartiallyAlloactedID"].Visible = false;

                        // Check? on the book grid can be edited only when the statement has rows
                        // to pair with.
                        if (dt1 != null && dt1.Rows.Count > 0)
                        {
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = true;
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = true;
                        }
                        else
                        {
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowEdit = false;
                            grdvwBankReconcilation.Columns["Check?"].OptionsColumn.AllowFocus = false;
                        }
                        // In contract mode the entry number column is hidden.
                        if (isContract)
                        {
                            grdvwBankReconcilation.Columns["EntryNo"].Visible = false;
                        }
                        else
                        {
                            grdvwBankReconcilation.Columns["EntryNo"].Visible = true;
                        }

                        grdvwBankReconcilation.Columns[0].Caption = " ";
                        grdvwBankReconcilation.Columns[0].MinWidth = 0;
                        grdvwBankReconcilation.Columns[0].Width = 10;

                        // The last non-blank total in the result wins. A positive bank balance is
                        // labelled "Cr", and a negative one is shown as its absolute value with
                        // "Dr"; for example, -500 becomes "500" Dr. This is the reverse of the
                        // sign convention used for the statement balance above.
                        dsAllBankDet = dorrevikBank.get_SpecifiedBookDetails(txtBankAccount.Text, isForeignCurrency, iscboFCSort);
                        if (dsAllBankDet != null && dsAllBankDet.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr1 in dsAllBankDet.Tables[0].Rows)
                            {
                                if (Convert.ToString(dr1["total"]) != null && Convert.ToString(dr1["total"]).Trim() != "")
                                {
                                    totalAmount = Convert.ToDecimal(dr1["total"]);
                                }
                            }
                        }
                        totalAmount = Math.Round(totalAmount, decimalPlaces);
                        if (totalAmount > 0)
                        {
                            txtBankBalance.Text = Convert.ToString(totalAmount);
                            lblBankBalanceCrDr.Text = "Cr";
                        }
                        else if (totalAmount < 0)
                        {
                            txtBankBalance.Text = Convert.ToString(Math.Abs(totalAmount));
                            lblBankBalanceCrDr.Text = "Dr";
                        }
                        else if (totalAmount == 0)
                        {
                            txtBankBalance.Text = Convert.ToString(totalAmount);
                            lblBankBalanceCrDr.Text = "";
                        }

                        // When idEditFlag is set, the uncleared figure already on screen replaces
                        // the stored one. Its sign is restored from the label: "40" with "Dr"
                        // becomes -40, which is shown again as "40" Dr.
                        runningAmount = dorrevikBank.Uncleared_Balance(selectedBankCode, isForeignCurrency, iscboFCSort);
                         if(!isFromNewEntry)
                        {
                            if (idEditFlag)
                            {
                                if (lblUnclearedCrDr.Text == "Cr")
                                    runningAmount = Convert.ToDecimal(txtUncleared.Text);
                                else if (lblUnclearedCrDr.Text == "Dr")
                                    runningAmount = -Convert.ToDecimal(txtUncleared.Text);
                                else
                                    runningAmount = Convert.ToDecimal(txtUncleared.Text);
                            }
                            runningAmount = Math.Round(runningAmount, decimalPlaces);
                            // A positive uncleared amount is labelled "Cr". A negative one is
                            // stored and shown as its absolute value with "Dr", so runningAmount
                            // is never negative after this block.
                            if (runningAmount > 0)
                            {
                                txtUncleared.Text = Convert.ToString(runningAmount);
                                lblUnclearedCrDr.Text = "Cr";
                            }
                            else if (runningAmount < 0)
                            {
                                runningAmount = Math.Abs(runningAmount);
                                txtUncleared.Text = Convert.ToString(Math.Abs(runningAmount));
                                lblUnclearedCrDr.Text = "Dr";
                            }
                            else
                            {
                                txtUncleared.Text = "0.00";
                                lblUnclearedCrDr.Text = "";
                            }

                        }  
                        else
                        {
                            // For a new entry, the uncleared amount is worked out from the bound
                            // book rows. Unchecked rows give credit minus debit, so credits 300
                            // and debits 120 show "180". Checked rows are added to the book
                            // cleared totals on top of anything added during matching.
                            decimal Uncleared_Credit = 0.00M;
                            decimal Uncleared_Debit = 0.00M;
                            decimal total_Uncleared = 0.00M;
                            foreach (DataRow item in dt3.Rows)
                            {
                                if (item["Check?"].ToString() != "" && Convert.ToBoolean(item["Check?"]))
                                {
                                    totalClearBankReconCr = totalClearBankReconCr+ Convert.ToDecimal(item["Credit"]);
                                    totalClearBankReconDr = totalClearBankReconDr + Convert.ToDecimal(item["Debit"]);
                                }
                                else
                                {
                                    Uncleared_Credit += Convert.ToDecimal(item["Credit"]);
                                    Uncleared_Debit += Convert.ToDecimal(item["Debit"]);
                                }
                            }
                            totalClearBankRecon = totalClearBankReconCr - totalClearBankReconDr;
                            totalClearBankStat = totalClearBankStatCr - totalClearBankStatDr;
                            total_Uncleared = Uncleared_Credit - Uncleared_Debit;
                            txtUncleared.Text = Math.Abs(Math.Round(total_Uncleared, 2, MidpointRounding.AwayFromZero)).ToString();
                            // get_label picks the Cr/Dr label from the signed total, while the
                            // text box holds only the absolute value rounded away from zero.
                            lblUnclearedCrDr.Text = get_label("", total_Uncleared);
                        }
                        // The total is the statement balance adjusted by the uncleared amount:
                        // subtract when uncleared is "Cr", add when it is "Dr" or blank.
                        // txtUncleared always holds a positive number here. For example, a
                        // statement of 1000 with 200 Cr gives 800, labelled "Dr".
                        decimal finalBalance = lastAddedOpbal;
                        if (lblUnclearedCrDr.Text == "Cr")
                        {
                            finalBalance = Math.Round(finalBalance - Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(finalBalance));
                        }
                        else if (lblUnclearedCrDr.Text == "Dr")
                        {
                            finalBalance = Math.Round(finalBalance + Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(finalBalance));
                        }
                        else if (lblUnclearedCrDr.Text.Trim() == "")
                        {
                            finalBalance = Math.Round(finalBalance + Convert.ToDecimal(txtUncleared.Text), decimalPlaces);
                            txtTotalAmount.Text = Convert.ToString(Math.Abs(finalBalance));
                        }
                        // A negative total is labelled "Cr" and a positive one "Dr". A zero total
                        // resets the text to "0.00".
                        if (finalBalance < 0)
                        {
                            lblTotalCrDr.Text = "Cr";
                        }
                        else if (finalBalance > 0)
                        {
                            lblTotalCrDr.Text = "Dr";
                        }
                        else
                        {
                            txtTotalAmount.Text = "0.00";
                            lblTotalCrDr.Text = "";
                        }

                        // The difference is the signed bank balance minus the signed total, where
                        // "Cr" counts as negative and "Dr" as positive. A blank total label
                        // contributes nothing. For example, bank 500 Dr and total 800 Dr give
                        // -300, shown as "300" Cr.
                        decimal difference = 0.00M;
                        if (lblBankBalanceCrDr.Text == "Cr")
                        {
                            difference = -1.00M * Convert.ToDecimal(txtBankBalance.Text);
                        }
                        else if (lblBankBalanceCrDr.Text == "Dr")
                        {
                            difference = Convert.ToDecimal(txtBankBalance.Text);
                        }
                        else if (lblBankBalanceCrDr.Text.Trim() == "")
                        {
                            difference = Convert.ToDecimal(txtBankBalance.Text);
                        }
                        if (lblTotalCrDr.Text == "Cr")
                        {
                            difference = difference - (-1.00M * Convert.ToDecimal(txtTotalAmount.Text));
                        }
                        else if (lblTotalCrDr.Text == "Dr")
                        {
                            difference = difference - Convert.ToDecimal(txtTotalAmount.Text);
                        }
                        txtDiff.Text = Convert.ToString(Math.Abs(Math.Round(difference, decimalPlaces)));
                        if (difference > 0)
                        {
                            lblDiffCrDr.Text = "Dr";
                        }
                        else if (difference < 0)
                        {
                            lblDiffCrDr.Text = "Cr";
                        }
                        else
                        {
                            txtDiff.Text = "0.00";
                            lblDiffCrDr.Text = "";
                        }
                        // For a new entry, the cleared balance is recalculated as the typed
                        // statement balance plus the signed difference. For example, 1000 with a
                        // difference of -300 gives 700 Dr. A negative result is labelled "Cr" and
                        // keeps its minus sign.
                        if (isFromNewEntry)
                        {
                            decimal newClearBalance = 0.00M;
                            newClearBalance = Convert.ToDecimal(txtStatement.Text);
                             if (lblDiffCrDr.Text == "Dr")
                            {
                                newClearBalance = newClearBalance + difference;
                            }
                            else if (lblDiffCrDr.Text == "Cr")
                            {
                                newClearBalance = newClearBalance + difference;
                            }
                            if (newClearBalance > 0)
                            {
                                txtRunningQty.Text = newClearBalance.ToString();
                                lblRunningQtyCrDr.Text = "Dr";
                            }
                            else if (newClearBalance < 0)
                            {
                                txtRunningQty.Text = newClearBalance.ToString();
                                lblRunningQtyCrDr.Text = "Cr";
                            }
                            else
                            {
                                txtRunningQty.Text = "0.00";
                                lblRunningQtyCrDr.Text = "";
                            }
                        }

                        // Both calls run only after every text box and both grids hold their final
                        // values.
                        reloadLayoutReconcile();
                        bindingDataToText();
                    }
                }
                // SaveLayout becomes true only after every bank row has been processed without an
                // exception.
                SaveLayout = true;
            }
            catch (Exception)
            {
                // The exception is rethrown unchanged with its stack trace; the only effect of the
                // handler is that the finally block runs.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
