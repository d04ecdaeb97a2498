/*
 * Collects a from and a to period, each typed as PP/YYYY, and builds a table of control account
 * figures for each period, which it hands to ControlTBReport. On load, the ledger settings give
 * the number of periods per year and propose a range from period 1 to the current period of the
 * current year. OK checks both periods through readPeriod. It then walks from the first period to
 * the last, wrapping to period 1 of the next year after MaxPeriodNo, and carries each closing
 * balance into the next opening balance. isPurchase chooses both the summary table and the titles.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the sales or purchase control account report (the ledger follows
    /// GlobalVeriables.ModuleType): a period range. OK lists, for each period, the opening
    /// balance, the goods, VAT, payments and settlement discount of the ledger's control account
    /// summary and the closing balance, in ControlTBReport.
    /// </summary>
    public partial class ControlAccountOptionForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// objCust supplies the opening balance and the totals for each period; objNLAccountList
        /// supplies the ledger settings row read on load.
        /// </summary>
        SLCustList objCust = new SLCustList();
        NLAccountList objNLAccountList = new NLAccountList();
        /// <summary>
        /// Periods per year. It stays 12 when the settings row is missing or its intNoOfPeriods is
        /// blank, and it bounds both readPeriod and the period wrap in btnOK_Click.
        /// </summary>
        private int MaxPeriodNo = 12;

        public ControlAccountOptionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True for the "PL" and "PO" module types; every other module type is treated as the sales
        /// ledger.
        /// </summary>
        private bool isPurchase
        {
            get { return GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO"; }
        }

        private void ControlAccountOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = (isPurchase ? "Purchase" : "Sales") + " Control Account";
                DataSet dsPeriod = objNLAccountList.getNLSettings();
                // Only the first settings row is read. With no rows the fields stay empty and
                // MaxPeriodNo keeps its default.
                if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsPeriod.Tables[0].Rows[0];
                    if (dr["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        MaxPeriodNo = Convert.ToInt32(dr["intNoOfPeriods"]);
                    }
                    // The range proposed is the current year up to the current period.
                    if (dr["intCrntPeriod"].ToString() != "" && dr["intCrntYear"].ToString() != "")
                    {
                        txtPeriodFrom.Text = "01/" + dr["intCrntYear"].ToString();
                        // A current period of 3 shows as 03/ followed by the year, the same
                        // two-digit form the report's Period column uses.
                        txtPeriodTo.Text = dr["intCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dr["intCrntYear"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // A failure part way, such as a non-numeric period count, leaves the form open
                // with whatever fields were already set.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Reads a "PP/YYYY" period with a period number the ledger has.
        /// </summary>
        private bool readPeriod(TextEdit txt, out int period, out int year)
        {
            period = 0;
            year = 0;
            // The trimmed text must be one or two digits, a slash and four digits, so a
            // single-digit period passes while three period digits or a two-digit year fail.
            if (!Regex.IsMatch(txt.Text.Trim(), @"^\d{1,2}/\d{4}$"))
            {
                XtraMessageBox.Show("Enter the period as PP/YYYY.", GlobalVeriables.CompanyName);
                txt.Focus();
                txt.SelectAll();
                return false;
            }
            string[] parts = txt.Text.Trim().Split('/');
            period = Convert.ToInt32(parts[0]);
            // The year is accepted as any four digits; only the period is checked against
            // MaxPeriodNo.
            year = Convert.ToInt32(parts[1]);
            // Period 0, or a period above the ledger's period count, is refused, and the field
            // gets the focus back with its text selected.
            if (period < 1 || period > MaxPeriodNo)
            {
                XtraMessageBox.Show("Period must be between 1 and " + MaxPeriodNo + ".", GlobalVeriables.CompanyName);
                txt.Focus();
                txt.SelectAll();
                return false;
            }
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                int fromPeriod, fromYear, toPeriod, toYear;
                // The || short-circuits, so the to period is read only when the from period was
                // valid and only one message shows. The finally block still restores the cursor
                // after this early return.
                if (!readPeriod(txtPeriodFrom, out fromPeriod, out fromYear) || !readPeriod(txtPeriodTo, out toPeriod, out toYear))
                {
                    return;
                }
                // The years are compared first, then the periods within the same year.
                if (fromYear > toYear || (fromYear == toYear && fromPeriod > toPeriod))
                {
                    XtraMessageBox.Show("From period is greater than to period.", GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return;
                }
                // The purchase and sales ledgers keep their control account summaries in separate
                // tables, and this name is passed to both objCust calls.
                string tblname = isPurchase ? "tblPLControlAccSummary" : "tblControlAccSummary";

                DataTable dtReport = new DataTable();
                dtReport.Columns.Add("Period", typeof(string));
                dtReport.Columns.Add("Opening Balance", typeof(decimal));
                dtReport.Columns.Add("Goods", typeof(decimal));
                dtReport.Columns.Add("VAT", typeof(decimal));
                dtReport.Columns.Add("Payments", typeof(decimal));
                dtReport.Columns.Add("Settlement Discount", typeof(decimal));
                dtReport.Columns.Add("Closing Balance", typeof(decimal));

                // Each period opens with the balance the one before closed with.
                decimal balance = Math.Round(objCust.getOpenBal(fromPeriod, fromYear, tblname), 2, MidpointRounding.AwayFromZero);
                // With 12 periods, running from period 11 to period 2 of the next year gives 11
                // and 12, then the wrap below gives 01 and 02 of the following year: four rows in
                // all.
                int period = fromPeriod, year = fromYear;
                while (year < toYear || (year == toYear && period <= toPeriod))
                {
                    decimal goods = 0, vat = 0, pay = 0, disc = 0;
                    // A period with no summary row, or with blank columns, adds zeros but still
                    // gets a row that carries the balance forward.
                    DataSet dsControl = objCust.getCustSummTotalBal(period, year, tblname);
                    if (dsControl != null && dsControl.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dsControl.Tables[0].Rows[0];
                        goods = dr["Goods"].ToString() != "" ? Convert.ToDecimal(dr["Goods"]) : 0;
                        vat = dr["Vat"].ToString() != "" ? Convert.ToDecimal(dr["Vat"]) : 0;
                        pay = dr["Pay"].ToString() != "" ? Convert.ToDecimal(dr["Pay"]) : 0;
                        disc = dr["SetlDiscount"].ToString() != "" ? Convert.ToDecimal(dr["SetlDiscount"]) : 0;
                    }
                    DataRow row = dtReport.NewRow();
                    row["Period"] = period.ToString().PadLeft(2, '0') + "/" + year;
                    row["Opening Balance"] = balance;
                    row["Goods"] = Math.Round(goods, 2, MidpointRounding.AwayFromZero);
                    row["VAT"] = Math.Round(vat, 2, MidpointRounding.AwayFromZero);
                    row["Payments"] = Math.Round(pay, 2, MidpointRounding.AwayFromZero);
                    row["Settlement Discount"] = Math.Round(disc, 2, MidpointRounding.AwayFromZero);
                    // All four amounts are added as stored, so their signs come from the summary
                    // table. An opening of 100.00 with goods 50, VAT 10, payments -40 and discount
                    // -1 closes at 119.00. The sum uses the unrounded amounts, so it can differ by
                    // a cent from adding the rounded columns shown.
                    balance = Math.Round(balance + goods + vat + pay + disc, 2, MidpointRounding.AwayFromZero);
                    row["Closing Balance"] = balance;
                    dtReport.Rows.Add(row);

                    period++;
                    if (period > MaxPeriodNo)
                    {
                        period = 1;
                        year++;
                    }
                }
                // Marks the built rows as unchanged before the table goes to the report.
                dtReport.AcceptChanges();

                ControlTBReport frmReport = new ControlTBReport();
                frmReport.dtReport = dtReport;
                // The heading uses the text as typed, so a single-digit period appears without the
                // leading zero the rows carry.
                frmReport.datePeriod = "Period from " + txtPeriodFrom.Text.Trim() + " to " + txtPeriodTo.Text.Trim();
                frmReport.ReportName = (isPurchase ? "Purchase" : "Sales") + " Control Account";
                // The report is modal; this form stays open behind it and can run another range
                // once the report closes.
                frmReport.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When the pressed key matches the configured exit key, the form closes and the key is
        /// consumed. Every other key goes to the default handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    return true;
                }
            }
            catch (System.Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
