/*
 * Gathers a bank account, a period range, a date range, a Receipts/Payments/Both choice and a
 * cleared filter, then turns the matching cashbook rows into a FastReport preview or an Excel
 * workbook. OK and Export both run IsValidate and then getData. getData fetches the rows, adds
 * display columns, sorts each amount into SL/PL or Other by transaction form, drops zero rows,
 * merges rows that share a date and folio, and stores grand totals in the form's Net fields.
 * reportPreparation and getExportData read those totals and BankDesc, so getData must run first
 * within the same action. The Leave handlers normalise the "period/year" boxes before the
 * Validating handlers check them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using FastReport;
using System.Data;
using DevExpress.XtraPrinting;
using FastReport.Data;

namespace ZalmeNia.Presentation_Layar
{
    public partial class CashbookListingOptions : XtraForm
    {
        #region DataMemebers

        /// <summary>
        /// Used only to write the export workbook in saveFileDialog1_FileOk.
        /// </summary>
        globalDataSet objGlobal = new globalDataSet();

        /// <summary>
        /// Bank-side helper that supplies the default minimum and maximum periods and dates, and
        /// the bank account name looked up at the end of getData.
        /// </summary>
        StockProperties dorrevikBank = new StockProperties();
        /// <summary>
        /// Source of the raw cashbook rows fetched in getData.
        /// </summary>
        NLAccListProperties NlAcc = new NLAccListProperties();
        /// <summary>
        /// One report object for the life of the form. reportPreparation loads a layout file into
        /// it each time OK finds data.
        /// </summary>
        Report report = new Report();
        /// <summary>
        /// Used in the Load handler to read the nominal-ledger options: the number of periods and
        /// the last journal number.
        /// </summary>
        NLAccListProperties nl = new NLAccListProperties();
        DataSet dsNL = new DataSet();
        /// <summary>
        /// Filled at the end of getData. Only its first row's strNLAccName is read.
        /// </summary>
        DataSet dsBankList = new DataSet();
        /// <summary>
        /// Bank account name shown after the account code in the report header and the export title
        /// row. It keeps its previous value when the bank lookup returns no rows.
        /// </summary>
        String BankDesc = string.Empty;

        /// <summary>
        /// Set once on load from curLastJrnlNo, rounded to two decimals. It is printed in the
        /// report footer and in the export's last row.
        /// </summary>
        String lastJournalNo = string.Empty;
        /// <summary>
        /// Upper limit for the period number in the Validating handlers. It stays 12 unless the
        /// options row gives a non-blank intNoOfPeriods.
        /// </summary>
        int MaxPeriodNo = 12;
        /// <summary>
        /// Grand totals written by getData. NetTotal is used for Receipts or Payments, and
        /// NetTotalCr/NettotalDr for Both. They keep their last values when a fetch returns no
        /// rows.
        /// </summary>
        decimal NetTotal = 0.00M;
        decimal NetSLPL = 0.00M;
        decimal NetOther = 0.00M;

        decimal NetTotalCr = 0.00M;
        decimal NettotalDr = 0.00M;

        /// <summary>
        /// Fixed culture for formatting the totals with "n", so 1234.5 prints as "1,234.50"
        /// whatever the machine culture.
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        #endregion

        #region Constructor

        /// <summary>
        /// The layout and the event wiring come from InitializeComponent. No data is read until
        /// Load.
        /// </summary>
        public CashbookListingOptions()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Reads the ledger options, restores the last searched bank account, and fills each blank
        /// period or date box with the bank's extreme values.
        /// </summary>
        private void CashbookListingOptions_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet dsNLOption = null; 
                // The checks below guard against a null DataSet and an empty first table before
                // reading row 0.
                dsNLOption = nl.getNLOptionData();
                // A blank intNoOfPeriods keeps MaxPeriodNo at 12, because Convert.ToInt32 would
                // throw on an empty string.
                if (dsNLOption != null && dsNLOption.Tables[0].Rows.Count > 0 && dsNLOption.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                {
                    MaxPeriodNo = Convert.ToInt32(dsNLOption.Tables[0].Rows[0]["intNoOfPeriods"]);
                }
                if (dsNLOption != null && dsNLOption.Tables[0].Rows.Count > 0)
                {
                    // curLastJrnlNo is read whenever a row exists. A DBNull there makes
                    // Convert.ToDecimal throw, and the catch below shows the load error.
                    lastJournalNo = (Math.Round(Convert.ToDecimal(dsNLOption.Tables[0].Rows[0]["curLastJrnlNo"]), 2)).ToString().Trim();
                }
                // selectedBankCode is static, so an account picked through the search button in an
                // earlier instance of this form pre-fills the box here.
                if (selectedBankCode != "" && selectedBankCode != null)
                {
                    this.txtBankAcc.Text = selectedBankCode;
                }
                // Each default applies only to a blank box. IsValidate repeats the same defaults
                // in case the user clears a box later.
                if (txtPeriodFrom.Text == "") { this.txtPeriodFrom.Text = dorrevikBank.get_MinTranPeriod(); }
                if (txtPeriodTo.Text == "") { this.txtPeriodTo.Text = dorrevikBank.get_MaxTranPeriod(); }
                if (datDateForm.Text == "") { this.datDateForm.DateTime = dorrevikBank.get_minDate(); }
                if (datDateTo.Text == "") { this.datDateTo.DateTime = dorrevikBank.get_maxDate(); }
                // The export dialog opens on the user's desktop.
                saveFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            catch (Exception ex)
            {
                // Any failure above is reduced to one message. The form still opens with whatever
                // values were already set.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }

        }
        /// <summary>
        /// Shared by all instances of the form. btnBankAccSearch_Click writes it and the Load
        /// handler reads it.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        /// <summary>
        /// Validates the inputs, builds the data, and previews the report. Nothing is shown when
        /// validation fails or no rows come back.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                 // Clears the global report-part names before this report runs.
                 GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                Cursor.Current = Cursors.WaitCursor;
                string FromDate = string.Empty;
                string ToDate = string.Empty;
                string PeriodFrom = string.Empty;
                DataSet dsCashbookList = null;
                Cursor.Current = Cursors.WaitCursor;

                // The && evaluates IsValidate first, and it fills blank period boxes with
                // defaults. The later text checks therefore fail only if those defaults themselves
                // are empty.
                if (IsValidate() && this.txtPeriodFrom.Text != "" && this.txtPeriodTo.Text != "")
                {
                    // getData also sets the Net totals and BankDesc that reportPreparation prints,
                    // so it must come first.
                    dsCashbookList = getData();
                    if (dsCashbookList != null && dsCashbookList.Tables[0].Rows.Count > 0)
                    {
                        // The dates go to the header in the current culture's short date form. The
                        // periods go as typed.
                        reportPreparation(dsCashbookList.Tables[0], datDateForm.DateTime.ToShortDateString(), datDateTo.DateTime.ToShortDateString(), txtPeriodFrom.Text, txtPeriodTo.Text);
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                        // The early return still passes through finally, so the cursor is reset.
                        return;
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors rethrown by getData, IsValidate and reportPreparation all end here as one
                // generic message.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }



        /// <summary>
        /// Builds the display table from the raw listing, which must contain IsCleared, Date,
        /// DateClrd, PeriodNo, PeriodYear, TranForm, TotalCr, TotalDr, FolioNo, Description and
        /// Journal. The passes are: label and classify each row, drop rows with nothing to show,
        /// merge rows with the same date and folio, zero-fill blanks and total, then remove helper
        /// columns and reorder.
        /// </summary>
        private DataSet getData() 
        {
            try
            {
                DataSet dsCashbookList = null; int FromPeriodNo = 0; int FromPeriodYear = 0; int ToPeriodNo = 0; int ToPeriodYear = 0;

                // Period text is "period/year", so "03/2024" gives FromPeriodNo 3 and
                // FromPeriodYear 2024. A blank box sends 0 for both.
                if (this.txtPeriodFrom.Text != "")
                {
                    string[] strPeriodFrom = this.txtPeriodFrom.Text.Split('/');
                    FromPeriodNo = Convert.ToInt32(strPeriodFrom[0]);
                    FromPeriodYear = Convert.ToInt32(strPeriodFrom[1]);
                }

                if (this.txtPeriodTo.Text != "")
                {
                    string[] strPeriodTo = this.txtPeriodTo.Text.Split('/');
                    ToPeriodNo = Convert.ToInt32(strPeriodTo[0]);
                    ToPeriodYear = Convert.ToInt32(strPeriodTo[1]);
                }
                // The filter combos pass their display text ("All", "Cleared", "UnCleared",
                // "Receipts", "Payments", "Both") straight to the query layer.
                dsCashbookList = NlAcc.get_AllCashbookListing(txtBankAcc.Text, cboSelectFilter.Text, cboCashbookFilter.Text, datDateForm.DateTime.ToShortDateString(), datDateTo.DateTime.ToShortDateString(), FromPeriodNo, FromPeriodYear, ToPeriodNo, ToPeriodYear);
                // Marks the fetched rows Unchanged, so later Delete calls flag rows instead of
                // removing them during the loop.
                dsCashbookList.AcceptChanges();

                // Each new column is appended and then moved to ordinals 11 to 15. SetOrdinal(11)
                // throws unless the fetched table already has at least 11 columns.
                dsCashbookList.Tables[0].Columns.Add("Period", typeof(string));
                dsCashbookList.Tables[0].Columns["Period"].SetOrdinal(11);

                dsCashbookList.Tables[0].Columns.Add("Clear?", typeof(string));
                dsCashbookList.Tables[0].Columns["Clear?"].SetOrdinal(12);

                dsCashbookList.Tables[0].Columns.Add("Date Clrd", typeof(string));
                dsCashbookList.Tables[0].Columns["Date Clrd"].SetOrdinal(13);
                dsCashbookList.Tables[0].Columns.Add("SLPL", typeof(decimal));
                dsCashbookList.Tables[0].Columns["SLPL"].SetOrdinal(14);

                dsCashbookList.Tables[0].Columns.Add("Other", typeof(decimal));
                dsCashbookList.Tables[0].Columns["Other"].SetOrdinal(15);

                // Both mode shows debit and credit side by side and needs text columns for the
                // Cr/Dr suffix. DataTable column lookup ignores case when no exact match exists,
                // so "CrDR" here, "CrDr" and "Crdr" below all reach the same column.
                if (cboCashbookFilter.Text == "Both")
                {
                    dsCashbookList.Tables[0].Columns.Add("CrDR", typeof(string));
                    dsCashbookList.Tables[0].Columns.Add("SLPLCrDr", typeof(string));
                    dsCashbookList.Tables[0].Columns.Add("OtherCrDr", typeof(string));

                }
                // The single-sided modes show one combined Total column instead.
                if (cboCashbookFilter.Text != "Both")
                {
                    dsCashbookList.Tables[0].Columns.Add("Total", typeof(decimal));
                    dsCashbookList.Tables[0].Columns["Total"].SetOrdinal(16);
                }


                dsCashbookList.AcceptChanges();
                foreach (DataRow drCashList in dsCashbookList.Tables[0].Rows)
                {
                    // IsCleared values of "1" and "0" become Yes and No. Any other value,
                    // including null, leaves the column blank.
                    if (drCashList["IsCleared"].ToString().Trim() == "1")
                    {
                        drCashList["Clear?"] = "Yes";
                    }
                    else if (drCashList["IsCleared"].ToString().Trim() == "0")
                    {
                        drCashList["Clear?"] = "No";
                    }
                    else
                    {
                        drCashList["Clear?"] = "";
                    }

                    if (drCashList["Date"].ToString().Trim() != "")
                    {
                        // Date is written back formatted as dd/MMM/yyyy, so 5 March shows as
                        // "05/Mar/…" under an English culture. Later Select filters and the export
                        // re-parse this text.
                        drCashList["Date"] = Convert.ToDateTime(drCashList["Date"]).ToString("dd/MMM/yyyy");
                    }

                    if (drCashList["DateClrd"].ToString().Trim() != "")
                    {
                        // The cleared date goes into the separate "Date Clrd" column as
                        // dd/MM/yyyy. DateClrd itself is dropped later.
                        drCashList["Date Clrd"] = Convert.ToDateTime(drCashList["DateClrd"]).ToString("dd/MM/yyyy");
                    }
                    else
                    {
                        drCashList["Date Clrd"] = "";
                    }

                    if (drCashList["PeriodNo"].ToString().Trim() != "" && drCashList["PeriodYear"].ToString().Trim() != "")
                    {
                        // Period is built year first, so PeriodYear 2024 and PeriodNo 3 give
                        // "2024/3", the reverse of the order in the input boxes.
                        drCashList["Period"] = drCashList["PeriodYear"]?.ToString() + "/" + drCashList["PeriodNo"]?.ToString();
                    }
                    else
                    {
                        drCashList["Period"] = "";
                    }
                    if (cboCashbookFilter.Text == "Both")
                    {
                        // When both sides are positive, Cr wins. When neither is positive, CrDr
                        // stays null and the row gets no suffix later.
                        if (drCashList["TotalCr"].ToString() != "" && Convert.ToDecimal(drCashList["TotalCr"]) > 0)
                        {
                            drCashList["CrDr"] = "Cr";
                        }
                        else if (drCashList["TotalDr"].ToString() != "" && Convert.ToDecimal(drCashList["TotalDr"]) > 0)
                        {
                            drCashList["CrDr"] = "Dr";
                        }
                    }
                    // Bank receipt and payment forms put their amount in Other: the debit side for
                    // BBR and the credit side for BBP.
                    if (drCashList["TranForm"].ToString().Trim() == "BBP" || drCashList["TranForm"].ToString().Trim() == "BBR")
                    {
                        if (drCashList["TranForm"].ToString().Trim() == "BBR")
                        {
                            drCashList["Other"] = drCashList["TotalDr"];
                        }
                        else if (drCashList["TranForm"].ToString().Trim() == "BBP")
                        {
                            drCashList["Other"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = 0.00;
                        }
                    }
                    // Sales ledger rows put whichever side is positive into SLPL, checking debit
                    // first. Convert.ToDecimal throws here if either total is DBNull.
                    if (drCashList["TranForm"].ToString().Trim() == "SL")
                    {
                        if (Convert.ToDecimal(drCashList["TotalDr"]) > 0.00M)
                        {
                            drCashList["SLPL"] = drCashList["TotalDr"];
                        }
                        else if (Convert.ToDecimal(drCashList["TotalCr"]) > 0.00M)
                        {
                            drCashList["SLPL"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = 0.00;
                        }
                    }
                    // Purchase ledger rows follow the same rule as SL: debit first, then credit,
                    // into SLPL.
                    if (drCashList["TranForm"].ToString().Trim() == "PL")
                    {
                        if (Convert.ToDecimal(drCashList["TotalDr"]) > 0.00M)
                        {
                            drCashList["SLPL"] = drCashList["TotalDr"];
                        }
                        else if (Convert.ToDecimal(drCashList["TotalCr"]) > 0.00M)
                        {
                            drCashList["SLPL"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = DBNull.Value;
                        }
                    }
                    // SO takes the debit side and PO the credit side into Other.
                    if (drCashList["TranForm"].ToString().Trim() == "SO" || drCashList["TranForm"].ToString().Trim() == "PO")
                    {
                        if (drCashList["TranForm"].ToString().Trim() == "SO")
                        {
                            drCashList["Other"] = drCashList["TotalDr"];
                        }
                        else if (drCashList["TranForm"].ToString().Trim() == "PO")
                        {
                            drCashList["Other"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = "";
                        }
                    }
                    // JE, IN and NL rows put whichever side is positive into Other, debit first,
                    // and null when neither is positive. Forms not listed in any branch keep SLPL
                    // and Other null and are removed in the next pass.
                    if (drCashList["TranForm"].ToString().Trim() == "JE")
                    {
                        if (Convert.ToDecimal(drCashList["TotalDr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalDr"];
                        }
                        else if (Convert.ToDecimal(drCashList["TotalCr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = DBNull.Value;
                        }
                    }
                    if (drCashList["TranForm"].ToString().Trim() == "IN")
                    {
                        if (Convert.ToDecimal(drCashList["TotalDr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalDr"];
                        }
                        else if (Convert.ToDecimal(drCashList["TotalCr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = DBNull.Value;
                        }
                    }
                    if (drCashList["TranForm"].ToString().Trim() == "NL")
                    {
                        if (Convert.ToDecimal(drCashList["TotalDr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalDr"];
                        }
                        else if (Convert.ToDecimal(drCashList["TotalCr"]) > 0.00M)
                        {
                            drCashList["Other"] = drCashList["TotalCr"];
                        }
                        else
                        {
                            drCashList["Other"] = DBNull.Value;
                        }
                    }
                    if (cboCashbookFilter.Text != "Both")
                    {
                        // Total adds both sides after rounding each half away from zero. For
                        // example, Cr 10.005 and Dr 0 give 10.01.
                        drCashList["Total"] = (Math.Round(Convert.ToDecimal(drCashList["TotalCr"]), 2, MidpointRounding.AwayFromZero) + Math.Round(Convert.ToDecimal(drCashList["TotalDr"]), 2, MidpointRounding.AwayFromZero));
                    }
                    else
                    {
                        // In Both mode each side is only rounded, because the two sides stay in
                        // separate columns.
                        drCashList["TotalCr"] = Math.Round(Convert.ToDecimal(drCashList["TotalCr"]), 2, MidpointRounding.AwayFromZero);
                        drCashList["TotalDr"] = Math.Round(Convert.ToDecimal(drCashList["TotalDr"]), 2, MidpointRounding.AwayFromZero);
                    }

                }
                dsCashbookList.AcceptChanges();

                foreach (DataRow drCashbookList in dsCashbookList.Tables[0].Rows)
                {
                    if (drCashbookList["SLPL"].ToString().Trim() == "" && drCashbookList["Other"].ToString().Trim() == "")
                    {
                        // Because the rows were accepted beforehand, Delete only marks them
                        // Deleted. That keeps this foreach valid, and the next AcceptChanges
                        // removes them.
                        drCashbookList.Delete();
                    }
                    else
                    {
                        // A row is dropped when its only filled amount, SLPL or Other, is zero. A
                        // row with both filled is always kept.
                        if (drCashbookList["SLPL"].ToString().Trim() != "" && drCashbookList["Other"].ToString().Trim() == "")
                        {
                            if (Convert.ToDecimal(drCashbookList["SLPL"]) == 0.00M)
                            {
                                drCashbookList.Delete();
                            }
                        }
                        else if (drCashbookList["SLPL"].ToString().Trim() == "" && drCashbookList["Other"].ToString().Trim() != "")
                        {
                            if (Convert.ToDecimal(drCashbookList["Other"]) == 0.00M)
                            {
                                drCashbookList.Delete();
                            }
                        }
                    }
                }

                // Physically removes the rows deleted above, so the merge pass never sees them.
                dsCashbookList.AcceptChanges();
                foreach (DataRow dr in dsCashbookList.Tables[0].Rows)
                {
                    decimal SumTotal = 0.00M; decimal SumTotalCr = 0.00M; decimal SumTotalDr = 0.00M;
                    string FolioNused = string.Empty;
                    // Rows without a date or folio are never merged.
                    if (dr["Date"].ToString().Trim() != "" && dr["FolioNo"].ToString().Trim() != "")
                    {
                        FolioNused = dr["FolioNo"].ToString();
                        // Matches rows by the formatted Date text and by FolioNo. A folio
                        // containing a quote would break this filter expression.
                        DataRow[] drCashbookList = dsCashbookList.Tables[0].Select("Date= '" + dr["Date"].ToString() + "' AND FolioNo ='" + dr["FolioNo"].ToString() + "'");
                        // Merging moves the sum onto the first match and blanks the rest. For
                        // example, three matches with Totals 10, 20 and 5 give 35 on the first and
                        // 0.00 with an empty folio on the other two. The blanked folio keeps those
                        // rows from being merged again when the outer loop reaches them.
                        if (drCashbookList.Length > 1)
                        {
                            if (cboCashbookFilter.Text != "Both")
                            {
                                foreach (DataRow d in drCashbookList)
                                {
                                    SumTotal = SumTotal + Convert.ToDecimal(d["Total"]);
                                    d["Total"] = "0.00";
                                    d["FolioNo"] = "";
                                }
                                drCashbookList[0]["Total"] = SumTotal.ToString();
                                drCashbookList[0]["FolioNo"] = FolioNused;
                            }
                            else
                            {
                                // Both mode sums each side separately, so Cr 10 and 5 with Dr 0
                                // and 2 give Cr 15 and Dr 2 on the first row.
                                foreach (DataRow d in drCashbookList)
                                {


                                    SumTotalCr = SumTotalCr + Convert.ToDecimal(d["TotalCr"]);
                                    SumTotalDr = SumTotalDr + Convert.ToDecimal(d["TotalDr"]);
                                    d["TotalDr"] = "0.00";
                                    d["TotalCr"] = "0.00";
                                    d["FolioNo"] = "";
                                }
                                drCashbookList[0]["TotalCr"] = SumTotalCr.ToString();
                                drCashbookList[0]["TotalDr"] = SumTotalDr.ToString();
                                drCashbookList[0]["FolioNo"] = FolioNused;
                            }
                        }
                    }
                }
                // Blank amounts become "0.00", which the decimal columns store as 0, so the sums
                // below and the later Convert.ToDecimal calls never see nulls.
                if (dsCashbookList.Tables[0] != null && dsCashbookList.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drList in dsCashbookList.Tables[0].Rows)
                    {
                        if (cboCashbookFilter.Text == "Both")
                        {
                            if (drList["TotalDr"].ToString().Trim() == "")
                            {
                                drList["TotalDr"] = "0.00";
                            }
                            if (drList["TotalCr"].ToString().Trim() == "")
                            {
                                drList["TotalCr"] = "0.00";
                            }
                        }
                        else
                        {
                            if (drList["Total"].ToString().Trim() == "")
                            {
                                drList["Total"] = "0.00";
                            }
                        }
                        if (drList["SLPL"].ToString().Trim() == "")
                        {
                            drList["SLPL"] = "0.00";
                        }
                        if (drList["Other"].ToString().Trim() == "")
                        {
                            drList["Other"] = "0.00";
                        }
                    }
                    dsCashbookList.Tables[0].AcceptChanges();

                    if (cboCashbookFilter.Text == "Both")
                    {
                        // Compute sums across all remaining rows. Total values of 35, 0 and 12.5
                        // give NetTotal 47.5.
                        NettotalDr = Math.Round(Convert.ToDecimal(dsCashbookList.Tables[0].Compute("Sum(TotalDr)", "").ToString().Trim()), 2);
                        NetTotalCr = Math.Round(Convert.ToDecimal(dsCashbookList.Tables[0].Compute("Sum(TotalCr)", "").ToString().Trim()), 2);
                    }
                    else
                    {
                        NetTotal = Math.Round(Convert.ToDecimal(dsCashbookList.Tables[0].Compute("Sum(Total)", "").ToString().Trim()), 2);
                    }
                    // SL/PL and Other totals are computed in every mode, from the numeric columns
                    // before Both mode replaces them with text.
                    NetSLPL = Math.Round(Convert.ToDecimal(dsCashbookList.Tables[0].Compute("Sum(SLPL)", "").ToString().Trim()), 2);
                    NetOther = Math.Round(Convert.ToDecimal(dsCashbookList.Tables[0].Compute("Sum(Other)", "").ToString().Trim()), 2);

                    // Adds the row's Cr/Dr suffix to positive amounts, so SLPL 120.00 with CrDr
                    // "Cr" becomes "120.00 Cr". Zero amounts leave the text column null.
                    if (cboCashbookFilter.Text == "Both")
                    {
                        foreach (DataRow dr in dsCashbookList.Tables[0].Rows)
                        {
                            if (Convert.ToDecimal(dr["SLPL"]) > 0)
                            {
                                dr["SLPLCrDr"] = dr["SLPL"].ToString() + " " + dr["Crdr"].ToString();

                            }
                            if (Convert.ToDecimal(dr["Other"]) > 0)
                            {
                                dr["OtherCrDr"] = dr["Other"].ToString() + " " + dr["CrDr"].ToString();

                            }
                        }
                    }
                    // Removes the helper columns and puts the rest in the order the single-sided
                    // report and the export expect: Date, Period, Description, FolioNo, Total,
                    // Clear?, Date Clrd, SLPL, Other, Journal.
                    if (cboCashbookFilter.Text != "Both")
                    {
                        dsCashbookList.Tables[0].Columns.Remove("IsCleared");
                        dsCashbookList.Tables[0].Columns.Remove("DateClrd");
                        dsCashbookList.Tables[0].Columns.Remove("TranForm");
                        dsCashbookList.Tables[0].Columns.Remove("PeriodNo");
                        dsCashbookList.Tables[0].Columns.Remove("PeriodYear");
                        dsCashbookList.Tables[0].Columns.Remove("TotalCr");
                        dsCashbookList.Tables[0].Columns.Remove("TotalDr");
                        dsCashbookList.Tables[0].AcceptChanges();
                        dsCashbookList.Tables[0].Columns["Date"].SetOrdinal(0);
                        dsCashbookList.Tables[0].Columns["Period"].SetOrdinal(1);
                        dsCashbookList.Tables[0].Columns["Description"].SetOrdinal(2);
                        dsCashbookList.Tables[0].Columns["FolioNo"].SetOrdinal(3);
                        dsCashbookList.Tables[0].Columns["Total"].SetOrdinal(4);
                        dsCashbookList.Tables[0].Columns["Clear?"].SetOrdinal(5);
                        dsCashbookList.Tables[0].Columns["Date Clrd"].SetOrdinal(6);
                        dsCashbookList.Tables[0].Columns["SLPL"].SetOrdinal(7);
                        dsCashbookList.Tables[0].Columns["Other"].SetOrdinal(8);
                        dsCashbookList.Tables[0].Columns["Journal"].SetOrdinal(9);
                        dsCashbookList.Tables[0].AcceptChanges();
                    }
                    else if (cboCashbookFilter.Text == "Both")
                    {
                        // Both mode swaps the numeric SLPL and Other for their suffixed text
                        // copies under the same names. The report binds to [dtCashbookList.SLPL]
                        // and [dtCashbookList.Other] either way.
                        dsCashbookList.Tables[0].Columns.Remove("IsCleared");
                        dsCashbookList.Tables[0].Columns.Remove("DateClrd");
                        dsCashbookList.Tables[0].Columns.Remove("TranForm");
                        dsCashbookList.Tables[0].Columns.Remove("PeriodNo");
                        dsCashbookList.Tables[0].Columns.Remove("PeriodYear");
                        dsCashbookList.Tables[0].Columns.Remove("SLPL");
                        dsCashbookList.Tables[0].Columns.Remove("Other");
                        dsCashbookList.Tables[0].Columns["SLPLCrDr"].ColumnName = "SLPL";
                        dsCashbookList.Tables[0].Columns["OtherCrDr"].ColumnName = "Other";
                        dsCashbookList.Tables[0].Columns.Remove("CrDr");
                        dsCashbookList.Tables[0].AcceptChanges();
                        dsCashbookList.Tables[0].Columns["Date"].SetOrdinal(0);
                        dsCashbookList.Tables[0].Columns["Period"].SetOrdinal(1);
                        dsCashbookList.Tables[0].Columns["Description"].SetOrdinal(2);
                        dsCashbookList.Tables[0].Columns["FolioNo"].SetOrdinal(3);
                        dsCashbookList.Tables[0].Columns["TotalDr"].SetOrdinal(4);
                        dsCashbookList.Tables[0].Columns["TotalCr"].SetOrdinal(5);
                        dsCashbookList.Tables[0].Columns["Clear?"].SetOrdinal(6);
                        dsCashbookList.Tables[0].Columns["Date Clrd"].SetOrdinal(7);
                        dsCashbookList.Tables[0].Columns["SLPL"].SetOrdinal(8);
                        dsCashbookList.Tables[0].Columns["Other"].SetOrdinal(9);
                        dsCashbookList.Tables[0].Columns["Journal"].SetOrdinal(10);
                        dsCashbookList.Tables[0].AcceptChanges();

                    }
                    // The bank name lookup runs only when rows exist, and uses the account code as
                    // typed.
                    dsBankList = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                    if (dsBankList.Tables[0].Rows.Count > 0)
                    {
                        BankDesc = Convert.ToString(dsBankList.Tables[0].Rows[0]["strNLAccName"]);
                    }
                }
                // When no rows come back, the returned table still has the added columns, but the
                // Net totals and BankDesc keep their values from the previous call.
                return dsCashbookList;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Returns false after showing a message and moving focus. Blank inputs are filled with
        /// defaults before checking, so this method can change the form's values.
        /// </summary>
        private bool IsValidate()
        {
            try
            {
                decimal dblPeriod = 0.00M;
                string sDate = string.Empty, fDate = string.Empty;
                int PeriodFrom = 0;
                int PeriodYearFrom = 0;
                int PeriodTo = 0;
                int PeriodYearTo = 0;
                string strMaxPediod = string.Empty;
                string strMinPeriod = string.Empty;

                // The bank account is the only input that must be typed in. Every other input has
                // a default.
                if (this.txtBankAcc.Text == "")
                {
                    this.txtBankAcc.Focus();
                    XtraMessageBox.Show("Please enter bank account.", GlobalVeriables.CompanyName);
                    return false;
                }

                if (this.txtPeriodFrom.Text == "") { this.txtPeriodFrom.Text = dorrevikBank.get_MinTranPeriod(); }
                if (this.txtPeriodTo.Text == "") { this.txtPeriodTo.Text = dorrevikBank.get_MaxTranPeriod(); }
                if (this.datDateForm.Text == "") { this.datDateForm.DateTime = dorrevikBank.get_minDate(); }
                if (this.datDateTo.Text == "") { this.datDateTo.DateTime = dorrevikBank.get_maxDate(); }

                // Compares DateTime values, so the check does not depend on display format.
                if (datDateForm.DateTime > datDateTo.DateTime)
                {
                    XtraMessageBox.Show("From date is greater than to date.", GlobalVeriables.CompanyName);
                    datDateTo.Focus();
                    datDateTo.SelectAll();
                    return false;
                }
                if (this.datDateForm.Text != "")
                {
                    sDate = this.datDateForm.Text;
                }
                else if (this.datDateForm.Text == "")
                {
                    sDate = dorrevikBank.get_minDate().ToString("dd/MM/yyyy");
                }


                if (this.datDateTo.Text != "")
                {
                    fDate = this.datDateTo.Text;
                }
                else if (this.datDateTo.Text == "")
                {
                    fDate = dorrevikBank.get_maxDate().ToString("dd/MM/yyyy");
                }
                string strPeriodFrom = this.txtPeriodFrom.Text;

                // A period box without a "/" makes the index [1] throw, and the caller's catch
                // handles it.
                if (this.txtPeriodFrom.Text != "")
                {
                    string[] strPeriodFromValue = this.txtPeriodFrom.Text.Split('/');
                    PeriodFrom = Convert.ToInt32(strPeriodFromValue[0]);
                    PeriodYearFrom = Convert.ToInt32(strPeriodFromValue[1]);
                }
                else if (this.txtPeriodFrom.Text == "")
                {
                    string[] strPeriodFromValue = (dorrevikBank.get_MinTranPeriod()).Split('/');
                    PeriodFrom = Convert.ToInt32(strPeriodFromValue[0]);
                    PeriodYearFrom = Convert.ToInt32(strPeriodFromValue[1]);
                }
                string strPeriodTo = this.txtPeriodTo.Text;

                if (this.txtPeriodTo.Text != "")
                {
                    string[] strPeriodToValue = (this.txtPeriodTo.Text).Split('/');
                    PeriodTo = Convert.ToInt32(strPeriodToValue[0]);
                    PeriodYearTo = Convert.ToInt32(strPeriodToValue[1]);
                }
                else if (this.txtPeriodTo.Text == "")
                {
                    string[] strPeriodToValue = (dorrevikBank.get_MaxTranPeriod()).Split('/');
                    PeriodTo = Convert.ToInt32(strPeriodToValue[0]);
                    PeriodYearTo = Convert.ToInt32(strPeriodToValue[1]);
                }
                // Within one year the period numbers are compared directly, so "05/2024" to
                // "03/2024" fails.
                if (PeriodYearFrom == PeriodYearTo && PeriodFrom > PeriodTo)
                {
                    XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return false;
                }

                // Across years only the year decides, so "11/2023" to "02/2024" passes.
                if (PeriodYearFrom > PeriodYearTo)
                {
                    XtraMessageBox.Show("From year range is greater than to year range.", GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return false;
                }


                return true;
            }
            catch (Exception ex)
            {
                throw;
            }

        }

        /// <summary>
        /// Dispose after Close releases the form's components right away.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Opens the search dialog in bank-account mode and copies any chosen code into the box.
        /// Both the text box Leave handler and F7 call it too.
        /// </summary>
        private void btnBankAccSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The search form reads this static flag and hands back its choice through
                // GlobalVeriables.dorrevikAttachmentCode. Both are reset after the dialog so the values
                // do not carry into the next search.
                SearchProduct.IsNLBankAccount = true;
                var form5 = new SearchProduct();
                form5.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    // A non-empty pick is also remembered in the static selectedBankCode, which
                    // later instances load.
                    this.btnBankAccSearch.Enabled = true;
                    this.txtBankAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    selectedBankCode = this.txtBankAcc.Text;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLBankAccount = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed account code against tblAccountMaster when focus leaves the box. A blank
        /// box is skipped here and caught by IsValidate.
        /// </summary>
        private void txtBankAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBankAcc.Text != "")
                {
                    StockProperties dorrevikProperties = new StockProperties();
                    // Single quotes are doubled before the code is placed in the SQL text.
                    if (!dorrevikProperties.IsProductExist("select strNLAccCode from tblAccountMaster where strNLAccCode='" + this.txtBankAcc.Text.Replace("'", "''") + "'"))
                    {
                        // An unknown code is cleared and the search dialog opens, so the user can
                        // pick a valid account.
                        XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                        this.txtBankAcc.Text = "";
                        this.btnBankAccSearch_Click(sender, e);
                    }
                    else
                    {
                        this.btnOK.Enabled = true;
                        this.btnCancel.Enabled = true;
                    }
                    // Focus moves on to the first period box whether or not the code was valid.
                    this.txtPeriodFrom.Focus();
                    this.txtPeriodFrom.SelectAll();
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading bank account.", GlobalVeriables.CompanyName);
            }
        }

        // Desc : This fucntion is used to prepare the report using the fast report.
        private void reportPreparation(DataTable dtCashbookList, string FromDate, string ToDate, string PeriodFrom, string PeriodTo)
        {
            // Fills a FastReport layout with the prepared table and the totals from getData, then
            // previews it. Each FindObject result is used without a null check, so the layout file
            // must contain every object named here.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                String PartialRight = string.Empty;
                ReportLayoutsQueries RepLay = new ReportLayoutsQueries();
                // Both mode uses a layout with separate Dr and Cr columns. The other modes share a
                // single-total layout.
                if (cboCashbookFilter.Text == "Both")
                {
                    report.Load(Application.StartupPath + "\\Reports\\Bank\\rptCashbookListing_Both.frx");
                }
                else{
                    report.Load(Application.StartupPath + "\\Reports\\Bank\\rptCashbookListing.frx");
                }
               
                // The table is registered under the name the bracketed field expressions below
                // refer to.
                report.RegisterData(dtCashbookList, "dtCashbookList");

                report.GetDataSource("dtCashbookList");
                // A registered source must be enabled before a band can draw rows from it.
                report.GetDataSource("dtCashbookList").Enabled = true;

                (report.FindObject("Data1") as DataBand).DataSource = report.GetDataSource("dtCashbookList");
                (report.FindObject("GroupHeader1") as GroupHeaderBand).Condition = "[dtCashbookList.Date]";

                TextObject txtObject = report.FindObject("txtCompanyName") as TextObject;
                txtObject.Text = GlobalVeriables.CompanyName;

                txtObject = report.FindObject("txtCashBook") as TextObject;
                if (cboCashbookFilter.Text == "Receipts")
                {
                    txtObject.Text = "Cash Book Receipts";
                }
                else if (cboCashbookFilter.Text == "Payments")
                {
                    txtObject.Text = "Cash Book Payments";
                }
                else if (cboCashbookFilter.Text == "Both")
                {
                    txtObject.Text = "Cash Book Receipts & Payments";
                }

                txtObject = report.FindObject("txtDatePeriod") as TextObject;
                // The header shows the dates as short dates and the periods exactly as typed.
                txtObject.Text = "Date from : " + FromDate + " Date To : " + ToDate + " Period From : " + PeriodFrom + " To " + PeriodTo;

                txtObject = report.FindObject("Date") as TextObject;
                txtObject.Text = DateTime.Today.ToString("dd/MM/yyyy");

                txtObject = report.FindObject("txtNominalAccount") as TextObject;
                // BankDesc comes from the last getData call.
                txtObject.Text = "Nominal Account : " + txtBankAcc.Text + " - " + BankDesc;


                txtObject = report.FindObject("txtDate") as TextObject;
                // Bracketed text is a FastReport expression, evaluated for each data row at
                // prepare time.
                txtObject.Text = "[dtCashbookList.Date]";

                txtObject = report.FindObject("txtPeriod") as TextObject;
                txtObject.Text = "[dtCashbookList.Period]";

                txtObject = report.FindObject("txtDescription") as TextObject;
                txtObject.Text = "[dtCashbookList.Description]";

                txtObject = report.FindObject("txtFolio") as TextObject;
                txtObject.Text = "[dtCashbookList.FolioNo]";


                // Only the layout chosen above contains these objects, so the branch must match
                // the layout choice.
                if (cboCashbookFilter.Text == "Both")
                {
                    txtObject = report.FindObject("txtTotalCr") as TextObject;
                    txtObject.Text = "[dtCashbookList.TotalCr]";
                    txtObject = report.FindObject("txtTotalDr") as TextObject;
                    txtObject.Text = "[dtCashbookList.TotalDr]";

                }
                else
                {
                    txtObject = report.FindObject("txtTotal") as TextObject;
                    txtObject.Text = "[dtCashbookList.Total]";
                }

                txtObject = report.FindObject("txtClr") as TextObject;
                txtObject.Text = "[dtCashbookList.Clear?]";

                txtObject = report.FindObject("txtDateClrd") as TextObject;
                txtObject.Text = "[dtCashbookList.Date Clrd]";

                txtObject = report.FindObject("txtSLPL") as TextObject;
                txtObject.Text = "[dtCashbookList.SLPL]";

                txtObject = report.FindObject("txtOther") as TextObject;
                txtObject.Text = "[dtCashbookList.Other]";

                txtObject = report.FindObject("txtJournal") as TextObject;
                txtObject.Text = "[dtCashbookList.Journal]";


                if (cboCashbookFilter.Text == "Both")
                {
                    // Totals are formatted with en-GB grouping, so 47.5 appears as "47.50".
                    string NetTotalDrTxt = Convert.ToDecimal(NettotalDr).ToString("n", CurrCulture).Trim();
                    txtObject = report.FindObject("txtNetTotalDr") as TextObject;
                    txtObject.Text = NetTotalDrTxt;

                    string NetTotalCrTxt = Convert.ToDecimal(NetTotalCr).ToString("n", CurrCulture).Trim();
                    txtObject = report.FindObject("txtNetTotalCr") as TextObject;
                    txtObject.Text = NetTotalCrTxt;
                }
                else
                {
                    string NetTotalTxt = Convert.ToDecimal(NetTotal).ToString("n", CurrCulture).Trim();
                    txtObject = report.FindObject("txtNetTotal") as TextObject;
                    txtObject.Text = NetTotalTxt;
                }

                string NetSLPLTxt = Convert.ToDecimal(NetSLPL).ToString("n", CurrCulture).Trim();
                txtObject = report.FindObject("txtNetSLPL") as TextObject;
                txtObject.Text = NetSLPLTxt;

                string NetOtherTxt = Convert.ToDecimal(NetOther).ToString("n", CurrCulture).Trim();
                txtObject = report.FindObject("txtNetOther") as TextObject;
                txtObject.Text = NetOtherTxt;

                txtObject = report.FindObject("txtlastJournalNO") as TextObject;
                txtObject.Text = "- Last Journal No - " + lastJournalNo;



                // Show runs only when Prepare reports success.
                if (report.Prepare())
                    report.Show();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Rethrows so btnOK_Click shows its error message.
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// F7 in the account box opens the same search as the button.
        /// </summary>
        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                this.btnBankAccSearch_Click(sender, e);
            }
        }
        /// <summary>
        /// Runs validation and getData only to confirm that rows exist. The file is written later
        /// in saveFileDialog1_FileOk, which calls getData again through getExportData.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dsCashbookList = null;
                if (IsValidate())
                {

                    dsCashbookList = getData();
                    if (dsCashbookList != null && dsCashbookList.Tables[0].Rows.Count > 0)
                    {
                        // Closing the dialog with OK raises FileOk. Cancel writes nothing.
                        saveFileDialog1.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);

                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //Function to Get the Final Data to Export
        private DataSet getExportData()
        {
            try
            {

                string Receipts = string.Empty;
                string bankDesc = string.Empty;
                string StrFromDate = string.Empty;
                string StrToDate = string.Empty;
                string Strcompany = string.Empty;
                string FromDate = string.Empty;
                string ToDate = string.Empty;
                string PeriodFrom = string.Empty;
                string PeriodTo = string.Empty;
                string TotalName = string.Empty;
                string fileName = string.Empty;
                DataSet dsCashbookList = null;
                DataSet dsCashbookFinal = new DataSet();

                DataTable dtTable = new DataTable();
                DataTable dtStrTable = new DataTable();

                DataRow drTable = null;
                DataRow drStrTable = null;

                // Builds two tables for the workbook: a title block and the grid.
                if (this.txtPeriodFrom.Text != "" && this.txtPeriodTo.Text != "")
                {
                    dsCashbookList = getData();

                    if (dsCashbookList != null && dsCashbookList.Tables[0].Rows.Count > 0)
                    {
                        // Clone copies only the schema. Date is replaced by a string column at
                        // position 0, so blank dates and the title text can be stored.
                        dtTable = dsCashbookList.Tables[0].Clone();
                        dtTable.Columns.Remove("Date");
                        dtTable.Columns.Add("Date", typeof(string));
                        dtTable.Columns["Date"].SetOrdinal(0);
                        if (cboCashbookFilter.Text == "Both")
                        {
                            // Captions set the headings the export shows, while the column names
                            // stay unchanged.
                            dtTable.Columns["TotalCr"].Caption = "Total(Cr)";
                            dtTable.Columns["TotalDr"].Caption = "Total(Dr)";
                        }
                        dtTable.Columns["SLPL"].Caption = "SL/PL";
                        dtTable.Columns["Clear?"].Caption = "Clr?";

                        // A working copy that this loop empties while the real table stays intact.
                        DataTable dtCashList = dsCashbookList.Tables[0].Copy();
                        int i = 0;
                        // Each pass moves every row that shares row 0's date into dtTable, deletes
                        // those rows, and adds an empty separator row. AcceptChanges then removes
                        // the deleted rows and i resets to 0, so the loop ends when the copy is
                        // empty. For example, dates A, A, B produce: A row, blank-date row,
                        // separator, B row, separator.
                        while (i < dtCashList.Rows.Count)
                        {
                            DataRow[] dr = dtCashList.Select("Date='" + dtCashList.Rows[i]["Date"].ToString().Trim() + "'");
                            if (dr.Length > 0)
                            {
                                for (int j = 0; j < dr.Length; j++)
                                {
                                    drTable = dtTable.NewRow();
                                    // The Date change is made on the working-copy row itself, and
                                    // ImportRow then copies it. Only the first row of each date
                                    // keeps its date.
                                    drTable = dr[j];
                                    if (j == 0) { drTable["Date"] = drTable["Date"]; } else { drTable["Date"] = DBNull.Value; }
                                    // Accepting first means ImportRow brings the row in as
                                    // Unchanged, and the Delete below only marks the working-copy
                                    // row.
                                    drTable.AcceptChanges();
                                    dtTable.ImportRow(drTable);
                                    dr[j].Delete();
                                }
                            }
                            dtTable.Rows.Add(dtTable.NewRow());
                            i = 0;
                            dtCashList.AcceptChanges();
                        }
                        drTable = dtTable.NewRow();

                        for (int i1 = 0; i1 < dtTable.Rows.Count; i1++)
                        {
                            if (dtTable.Rows[i1]["Date"].ToString() != "")
                            {
                                // Re-parses the dd/MMM/yyyy text and rewrites it in the current
                                // culture's short date form. Separators and rows with a blank date
                                // are skipped.
                                dtTable.Rows[i1]["Date"] = Convert.ToDateTime(dtTable.Rows[i1]["Date"]).ToShortDateString();
                            }
                        }



                        drTable = dtTable.NewRow();
                        // The account title row goes to the top, followed by a blank row.
                        drTable["Date"] = "Nominal Account : " + txtBankAcc.Text + " - " + BankDesc;
                        dtTable.Rows.InsertAt(drTable, 0);
                        dtTable.Rows.InsertAt(dtTable.NewRow(), 1);
                        drTable = dtTable.NewRow();
                        // The totals row repeats the Net fields from getData, with the label under
                        // Description.
                        drTable["Description"] = "Totals";

                        if (cboCashbookFilter.Text == "Both")
                        {
                            drTable["TotalCr"] = NetTotalCr.ToString();
                            drTable["TotalDr"] = NettotalDr.ToString();
                        }
                        else
                        {
                            drTable["Total"] = NetTotal.ToString();
                        }
                        drTable["SLPL"] = NetSLPL.ToString();
                        drTable["Other"] = NetOther.ToString();
                        dtTable.Rows.Add(drTable);
                        dtTable.Rows.Add(dtTable.NewRow());
                        drTable = dtTable.NewRow();
                        // The footer row holds the print date in the Period column and the last
                        // journal number under Description.
                        drTable["Date"] = "Printed On:";
                        drTable["Period"] = System.DateTime.Now.ToShortDateString();
                        drTable["Description"] = "Last Journal No. Posted-" + lastJournalNo;
                        dtTable.Rows.Add(drTable);
                        dtTable.AcceptChanges();

                        //Table-2 Presetaion
                        DataColumn dccName;
                        // The title block is a single string column, with one line of the report
                        // heading per row.
                        dccName = new DataColumn();
                        dccName.DataType = System.Type.GetType("System.String");
                        dccName.ColumnName = "Company Name";
                        dtStrTable.Columns.Add(dccName);

                        if (cboCashbookFilter.Text == "Receipts")
                        {
                            TotalName = "Cash Book Receipts";
                        }
                        else if (cboCashbookFilter.Text == "Payments")
                        {
                            TotalName = "Cash Book Payments";
                        }
                        else if (cboCashbookFilter.Text == "Both")
                        {
                            TotalName = "Cash Book Receipts & Payments";
                        }

                        PeriodFrom = "Date from : " + datDateForm.DateTime.ToShortDateString() + " Date To : " + datDateTo.DateTime.ToShortDateString() + " Period From : " + txtPeriodFrom.Text + " To " + txtPeriodTo.Text;

                        // Rows 0 to 4 hold the company name, the heading, an empty row (k = 2 has
                        // no case), the date and period line, and an empty string.
                        for (int k = 0; k < 5; k++)
                        {
                            drStrTable = dtStrTable.NewRow();
                            switch (k)
                            {
                                case 0:
                                    drStrTable[0] = GlobalVeriables.CompanyName; break;
                                case 1:
                                    drStrTable[0] = TotalName; break;
                                case 3:
                                    drStrTable[0] = PeriodFrom; break;
                                case 4:
                                    drStrTable[0] = ""; break;
                            }
                            dtStrTable.Rows.Add(drStrTable);
                        }

                        // The order matters: FileOk passes Tables[0] as the title block and
                        // Tables[1] as the grid.
                        dsCashbookFinal.Tables.Add(dtStrTable);
                        dsCashbookFinal.Tables.Add(dtTable);
                    }
                }

                // When a period box is blank or no rows come back, the DataSet has no tables.
                // FileOk's Tables[0] then throws, and its catch shows the export error.
                return dsCashbookFinal;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs after the user confirms a file name. It rebuilds the data through getExportData and
        /// writes one sheet.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string FromDate = string.Empty;
                string ToDate = string.Empty;
                string fileName = saveFileDialog1.FileName;
                string Sheetname = "Cash Listing";
                Cursor.Current = Cursors.WaitCursor;
                NLAccListProperties nl = new NLAccListProperties();
                DataSet dsCashList = getExportData();
                // Both the false return and an exception show the export error message.
                if (objGlobal.ExportDataToExcel(dsCashList.Tables[0], dsCashList.Tables[1], fileName, Sheetname, false, null))
                {
                    XtraMessageBox.Show("Repot exported to Excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalises the From period to "PP/YYYY" when focus leaves the box, then checks the
        /// period number and its order against the To box. It runs before txtPeriodFrom_Validating.
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving to Cancel skips all checks, so the user can close the form without fixing
                // the period.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                int periodNo = 0; int periodYear = 0;
                // Text that is not seven characters is rebuilt with the period padded to two
                // digits and a one-digit year padded to two. For example, "3/24" becomes "03/24"
                // and "3/5" becomes "03/05". Text without a "/" makes index [1] throw.
                if (this.txtPeriodFrom.Text.Trim() != "" && this.txtPeriodFrom.Text.Length != 7)
                {
                    string[] splitPeriod = this.txtPeriodFrom.Text.Split('/');
                    if (splitPeriod[0].ToString().Trim() != "")
                    {
                        periodNo = Convert.ToInt32(splitPeriod[0]);
                    }
                    if (splitPeriod[1].ToString().Trim() != "")
                    {
                        periodYear = Convert.ToInt32(splitPeriod[1]);
                    }
                    this.txtPeriodFrom.Text = periodNo.ToString().PadLeft(2, '0') + "/" + (periodYear.ToString().Length == 1 ? periodYear.ToString().PadLeft(2, '0') : periodYear.ToString());
                }
                // A two-digit year gets a century. year holds the current year's last two digits,
                // and suffixes more than 12 above it get "19" while all others get "20". With year
                // at 10, "03/23" gets 19 and "03/22" gets 20.
                if (this.txtPeriodFrom.Text != "" && this.txtPeriodFrom.Text != null && this.txtPeriodFrom.Text.Substring(this.txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    int year = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (this.txtPeriodFrom.Text.Substring(this.txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(this.txtPeriodFrom.Text.Substring(this.txtPeriodFrom.Text.IndexOf("/") + 1)) > year + 12)
                    {
                        this.txtPeriodFrom.Text = this.txtPeriodFrom.Text.Substring(0, this.txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + this.txtPeriodFrom.Text.Substring(this.txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        this.txtPeriodFrom.Text = this.txtPeriodFrom.Text.Substring(0, this.txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + this.txtPeriodFrom.Text.Substring(this.txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                }
                else if (this.txtPeriodFrom.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    this.txtPeriodFrom.Focus();
                    this.txtPeriodFrom.SelectAll(); return;
                }
                if (this.txtPeriodFrom.Text != "" && this.txtPeriodFrom.Text != null && this.txtPeriodFrom.Text.Length == 7)
                {
                    #region validate period
                    // The period number must lie between 1 and the configured number of periods,
                    // as read through AddJournalEntry.
                    periodNo = Convert.ToInt32(this.txtPeriodFrom.Text.Split('/')[0]);
                    AddJournalEntry addJournal = new AddJournalEntry();
                    if (periodNo > addJournal.getNoOfPeriods() || periodNo <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + addJournal.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        this.txtPeriodFrom.Focus(); return;
                    }
                    #endregion
                }
                #region validate period range
                // Range checks run only once both boxes are filled. See validatePeriod.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // When focus is moving into the To box, it is left there so the user can
                    // correct the other end of the range.
                    if (this.ActiveControl.Parent.Name == "txtPeriodTo")
                    {
                        return;
                    }
                    else
                    {
                        this.txtPeriodFrom.Focus();
                    }
                }
                #endregion
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating summary period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of txtPeriodFrom_Leave for the To box. The same normalisation, century rule and
        /// bounds apply, and it yields focus to the From box on a range error.
        /// </summary>
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving for Cancel skips validation so the form can close.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }
                int periodNo = 0; int periodYear = 0;
                if (this.txtPeriodTo.Text.Trim() != "" && this.txtPeriodTo.Text.Length != 7)
                {
                    string[] splitPeriod = this.txtPeriodTo.Text.Split('/');
                    if (splitPeriod[0].ToString().Trim() != "")
                    {
                        periodNo = Convert.ToInt32(splitPeriod[0]);
                    }
                    if (splitPeriod[1].ToString().Trim() != "")
                    {
                        periodYear = Convert.ToInt32(splitPeriod[1]);
                    }
                    this.txtPeriodTo.Text = periodNo.ToString().PadLeft(2, '0') + "/" + (periodYear.ToString().Length == 1 ? periodYear.ToString().PadLeft(2, '0') : periodYear.ToString());
                }
                // Same century rule as the From box: a two-digit year more than 12 above the
                // current two-digit year gets "19", otherwise "20".
                if (this.txtPeriodTo.Text != "" && this.txtPeriodTo.Text != null && this.txtPeriodTo.Text.Substring(this.txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    int year = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (this.txtPeriodTo.Text.Substring(this.txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(this.txtPeriodTo.Text.Substring(this.txtPeriodTo.Text.IndexOf("/") + 1)) > year + 12)
                    {
                        this.txtPeriodTo.Text = this.txtPeriodTo.Text.Substring(0, this.txtPeriodTo.Text.IndexOf("/") + 1) + "19" + this.txtPeriodTo.Text.Substring(this.txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        this.txtPeriodTo.Text = this.txtPeriodTo.Text.Substring(0, this.txtPeriodTo.Text.IndexOf("/") + 1) + "20" + this.txtPeriodTo.Text.Substring(this.txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                }
                else if (this.txtPeriodTo.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    this.txtPeriodTo.Focus();
                    this.txtPeriodTo.SelectAll(); return;
                }
                if (this.txtPeriodTo.Text != "" && this.txtPeriodTo.Text != null && this.txtPeriodTo.Text.Length == 7)
                {
                    #region validate period
                    periodNo = Convert.ToInt32(this.txtPeriodTo.Text.Split('/')[0]);
                    AddJournalEntry addJournal = new AddJournalEntry();
                    if (periodNo > addJournal.getNoOfPeriods() || periodNo <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + addJournal.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        this.txtPeriodTo.Focus(); return;
                    }
                    #endregion
                }
                #region validate period range
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // Focus that is moving into the From box is left there.
                    if (this.ActiveControl.Parent.Name == "txtPeriodFrom")
                    {
                        return;
                    }
                    else
                    {
                        this.txtPeriodTo.Focus();
                    }
                }
                #endregion
                return;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating summary period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Returns false only when both boxes are filled and From is later than To. Blank boxes
        /// count as valid.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool isOk = true;
                if (this.txtPeriodFrom.Text != "" && this.txtPeriodTo.Text != "")
                {
                    int periodNoFrom = 0; int periodYearFrom = 0; int periodNoTo = 0; int periodYearTo = 0;
                    periodNoFrom = Convert.ToInt32(txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf('/')));
                    periodYearFrom = Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf('/') + 1));
                    periodNoTo = Convert.ToInt32(txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf('/')));
                    periodYearTo = Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf('/') + 1));
                    // For example, "05/2024" to "03/2024" fails, and "11/2023" to "02/2024" passes
                    // because the year decides first.
                    if ((periodYearFrom == periodYearTo && (periodNoFrom) > (periodNoTo)) || (periodYearFrom > periodYearTo))
                    {
                        isOk = false;
                    }
                }
                return isOk;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs after the Leave handler has normalised the text. Setting Cancel keeps focus in the
        /// box while the period number is above MaxPeriodNo.
        /// </summary>
        private void txtPeriodFrom_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The length guard skips short partial input. A longer text without "/" makes
                // Substring throw, and the catch below handles it.
                if (this.txtPeriodFrom.Text != "" && this.txtPeriodFrom.Text.Length > 2)
                {
                    string strPeriod1 = this.txtPeriodFrom.Text;
                    strPeriod1 = strPeriod1.Substring(0, txtPeriodFrom.Text.IndexOf("/"));
                    if ((MaxPeriodNo) < (Convert.ToInt32(strPeriod1)))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of periods allowed for this company..", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Same check as txtPeriodFrom_Validating, applied to the To box.
        /// </summary>
        private void txtPeriodTo_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                if (this.txtPeriodTo.Text != "" && this.txtPeriodTo.Text.Length > 2)
                {
                    string strPeriod1 = txtPeriodTo.Text;
                    strPeriod1 = strPeriod1.Substring(0, txtPeriodTo.Text.IndexOf("/"));



                    if ((MaxPeriodNo) < (Convert.ToInt32(strPeriod1)))
                    {
                        XtraMessageBox.Show("Period is greater than the maximum number of period allowed for this company.", GlobalVeriables.CompanyName);
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }

        }

        #endregion

        #region Methodes

        /// <summary>
        /// Intercepts the configured exit key before the controls see it, and passes every other
        /// key to the base form.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int intCondition = 0;
            try
            {

                // GlobalVeriables.Exit holds the key code as text. A value that cannot be parsed
                // throws, and the catch shows the second message.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    // The flag lets the catch tell a failure while closing apart from other
                    // failures.
                    intCondition = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so no control receives it.
                    return true;
                }

            }
            catch (Exception ex)
            {
                if (intCondition == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);

        }
        #endregion


    }
}
