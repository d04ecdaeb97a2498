/*
 * Collects the options for the sales or purchase ledger card and turns them into the inputs
 * rptgrdLedgerCard takes. Load picks the ledger from GlobalVeriables.ModuleType, keeps its
 * settings in fields that btnOk_Click reads again, and fills the defaults. The radio buttons
 * switch which range editors are enabled. OK validates the period or date range, builds a display
 * pair and an SQL condition for it, queries the account master for the code range, normalises the
 * rows, and hands all of it to the ledger card, which it shows modally before closing this form.
 * The search buttons fill either end of the account range through SearchProduct and the shared
 * GlobalVeriables.searchItem.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Options of the sales or purchase ledger card: the account range, the period or date
    /// range and the display options. OK collects the accounts of the range and opens
    /// rptgrdLedgerCard, which pages through them. GlobalVeriables.subReportName is
    /// "LedgerCardBaseCurr" for the base-currency card.
    /// </summary>
    public partial class LedgerCardFilterForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the ledger card's Filter button: the account it showed, put back in From.
        /// </summary>
        public string CodeFormCust = "";
        /// <summary>
        /// Settings of the sales or purchase ledger, loaded in Load and read again in btnOk_Click
        /// for the optional-reference option; a null or empty table leaves the defaults in place.
        /// </summary>
        DataSet dsSLPLSettings;
        /// <summary>
        /// True for the PL and PO modules, and chooses the supplier tables, captions and search
        /// mode. It is set only in Load, so every handler depends on Load having run first.
        /// </summary>
        bool isPL;

        public LedgerCardFilterForm()
        {
            InitializeComponent();
        }

        private void LedgerCardFilterForm_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                isPL = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                dsSLPLSettings = isPL ? new POPProperties().getPLSettings() : new StockProperties().getSLSettings();
                this.Text = (isPL ? "Supplier" : "Customer") + " Ledger Card - Options";
                lblFromCust.Text = isPL ? "Supplier from" : "Customer from";
                // A code handed in from the card fills both ends, so the range covers that one
                // account; a null or blank code leaves the range open.
                if (CodeFormCust != null && CodeFormCust.Trim() != "")
                {
                    txtFromCust.Text = CodeFormCust.Trim();
                    txtToCust.Text = CodeFormCust.Trim();
                }

                // The period range defaults to the whole current year of the ledger.
                int year = DateTime.Today.Year;
                if (dsSLPLSettings != null && dsSLPLSettings.Tables[0].Rows.Count > 0 && dsSLPLSettings.Tables[0].Columns.Contains("sngNLYearNo") &&
                    dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                {
                    // Converted through decimal first, so Convert.ToInt32 rounds a fractional
                    // stored value instead of failing on it.
                    year = Convert.ToInt32(Convert.ToDecimal(dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"]));
                }
                int maxPeriod = 12;
                DataTable dtNl = new NLAccListProperties().getNLOptionData().Tables[0];
                if (dtNl.Rows.Count > 0 && dtNl.Columns.Contains("intNoOfPeriods") && dtNl.Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    // The number of periods in the nominal ledger year; with 13 periods and year
                    // 2024, the To default becomes 13/2024.
                    maxPeriod = Convert.ToInt32(dtNl.Rows[0]["intNoOfPeriods"]);
                }
                txtFromPeriod.Text = "01/" + year;
                txtToPeriod.Text = maxPeriod.ToString("00") + "/" + year;
                // Unlike the period range, the date range uses today's calendar year, running from
                // 1 January to today.
                dtFrom.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
                dtTo.DateTime = DateTime.Today;
                // Checking Period unchecks Date because they share a container; the explicit
                // setRangeControls call below sets the enabled state even when no change event
                // fires.
                rdoPeriod.Checked = true;
                chkRunningBal.Checked = true;

                // Foreign-currency options apply only with multi-currency and not on the base
                // currency card.
                bool isMultiCurr = getIsMultiCurr();
                // A disabled box keeps its Checked value, which is why btnOk_Click masks each of
                // these flags with isMultiCurr again.
                chkShowFCVal.Enabled = chkShowFCRevEntries.Enabled = chkShowFCCustInFCVal.Enabled = chkUseTranExchRate.Enabled = isMultiCurr;
                setRangeControls();
            }
            catch (Exception)
            {
                // A failure partway through leaves the later defaults unset, but the form still
                // opens.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private bool getIsMultiCurr()
        {
            // The base-currency card never gets the foreign-currency options, whatever the nominal
            // ledger settings say.
            if (GlobalVeriables.subReportName == "LedgerCardBaseCurr")
                return false;
            DataSet dsNL = new AddJournalEntry().getNLSettings();
            // False when the settings are missing, the table is empty or fIsReqMultiCur is blank;
            // otherwise the stored flag decides.
            return dsNL != null && dsNL.Tables[0].Rows.Count > 0 && dsNL.Tables[0].Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" &&
                Convert.ToBoolean(dsNL.Tables[0].Rows[0]["fIsReqMultiCur"]);
        }

        private void setRangeControls()
        {
            // Exactly one editor pair is enabled, and it follows whichever radio button is
            // checked.
            txtFromPeriod.Enabled = txtToPeriod.Enabled = rdoPeriod.Checked;
            dtFrom.Enabled = dtTo.Enabled = rdoDate.Checked;
        }

        /// <summary>
        /// Both radio buttons share this handler, so it fires for the button being unchecked as
        /// well as for the one being checked.
        /// </summary>
        private void rdoRange_CheckedChanged(object sender, EventArgs e)
        {
            setRangeControls();
        }

        private void btnSearchCust_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flags tell SearchProduct which list to show. They are reset right
                // after the dialog so that other callers of SearchProduct start clean.
                if (isPL)
                    SearchProduct.IsSupplierCode = true;
                else
                    SearchProduct.isCustomerCode = true;
                SearchProduct objSearch = new SearchProduct();
                objSearch.ShowDialog();
                SearchProduct.IsSupplierCode = false;
                SearchProduct.isCustomerCode = false;
                // The dialog returns its choice through GlobalVeriables.searchItem; an empty value
                // leaves both boxes unchanged.
                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    // Both buttons share this handler, so sender decides which end of the range
                    // gets the code.
                    if (sender == btnSearchFromCust)
                        txtFromCust.Text = GlobalVeriables.searchItem;
                    else
                        txtToCust.Text = GlobalVeriables.searchItem;
                }
                // Cleared so that the next search cannot pick up this choice.
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// A period is typed as PP/YYYY; the result is always two digits, a slash and the year,
        /// as the ledger card reads it back.
        /// </summary>
        private static bool tryParsePeriod(string text, out int period, out int year)
        {
            period = 0;
            year = 0;
            string[] parts = text.Trim().Split('/');
            // Parsing stops at the first failure. For example, 3/2024 gives period 3 and year
            // 2024, while 2024, 00/2024 and 1/2/2024 all fail.
            return parts.Length == 2 && int.TryParse(parts[0], out period) && int.TryParse(parts[1], out year) && period > 0 && year > 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Supplier tables for PL and customer tables otherwise; both names go into the SQL
                // text built below.
                string strHdr = isPL ? "tblPLTranHeader" : "tblTranHeader";
                string strMaster = isPL ? "tblPLCustomerMaster" : "tblCustomerMaster";
                string filterName;
                string filterFrom;
                string filterTo;
                string filterCon;

                if (rdoPeriod.Checked)
                {
                    int fromPeriod, fromYear, toPeriod, toYear;
                    if (!tryParsePeriod(txtFromPeriod.Text, out fromPeriod, out fromYear) || !tryParsePeriod(txtToPeriod.Text, out toPeriod, out toYear))
                    {
                        XtraMessageBox.Show("Enter the period as PP/YYYY.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        return;
                    }
                    // Compares the year first and then the period: 12/2023 to 01/2024 passes,
                    // while 02/2024 to 01/2024 is rejected.
                    if (fromYear > toYear || (fromYear == toYear && fromPeriod > toPeriod))
                    {
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                        return;
                    }
                    filterName = "Period";
                    // Rebuilt from the parsed numbers, so a typed 3/2024 is passed on as 03/2024.
                    filterFrom = fromPeriod.ToString("00") + "/" + fromYear;
                    filterTo = toPeriod.ToString("00") + "/" + toYear;
                    // Values are parsed numbers, so the range is safe to put in the query text
                    // that the ledger card appends.
                    filterCon = " AND (" + strHdr + ".intYearNo * 100 + " + strHdr + ".sngPeriod) >= " + (fromYear * 100 + fromPeriod) +
                        " AND (" + strHdr + ".intYearNo * 100 + " + strHdr + ".sngPeriod) <= " + (toYear * 100 + toPeriod);
                }
                else
                {
                    // Compares dates only, ignoring any time of day the editors carry.
                    if (dtFrom.DateTime.Date > dtTo.DateTime.Date)
                    {
                        XtraMessageBox.Show("From date is greater than to date.", GlobalVeriables.CompanyName);
                        dtFrom.Focus();
                        return;
                    }
                    filterName = "Date";
                    // The ledger card reads these back with the current culture and takes the
                    // year from position 6, so day and month follow the culture's order.
                    string strFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.StartsWith("M") ? "MM/dd/yyyy" : "dd/MM/yyyy";
                    filterFrom = dtFrom.DateTime.ToString(strFormat, CultureInfo.InvariantCulture);
                    filterTo = dtTo.DateTime.ToString(strFormat, CultureInfo.InvariantCulture);
                    // The lower bound is the From date, and the upper bound excludes the day after
                    // To. With To as 31 January 2024 the condition is < '02/01/2024', so entries
                    // at any time on the 31st are included.
                    filterCon = " AND " + strHdr + ".datTranDate >= '" + dtFrom.DateTime.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'" +
                        " AND " + strHdr + ".datTranDate < '" + dtTo.DateTime.Date.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "'";
                }

                // The accounts of the range, in code order; a blank end stays open. CodeRefId is
                // the account whose entries the card shows: the mirror account when one is set.
                string strSql = "select strCustCode, strCustName, strCurCode, (CASE WHEN strMirrorAccCode <> '' THEN strMirrorAccCode ELSE strCustCode END) AS CodeRefId from " + strMaster + " where 1=1";
                System.Collections.Generic.List<SqlParameter> parameters = new System.Collections.Generic.List<SqlParameter>();
                // Typed codes go in as SqlParameter values, not into the SQL string. They are
                // compared as strings under the database collation, so code 10 sorts before 9.
                if (txtFromCust.Text.Trim() != "")
                {
                    strSql += " and strCustCode >= @FromCust";
                    parameters.Add(new SqlParameter("@FromCust", txtFromCust.Text.Trim()));
                }
                if (txtToCust.Text.Trim() != "")
                {
                    strSql += " and strCustCode <= @ToCust";
                    parameters.Add(new SqlParameter("@ToCust", txtToCust.Text.Trim()));
                }
                strSql += " order by strCustCode";
                DataTable dtCust = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, parameters.ToArray()).Tables[0];
                // An empty range stops here and keeps this form open for another try.
                if (dtCust.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }
                foreach (DataRow dr in dtCust.Rows)
                {
                    // The card and the range caption both see these trimmed codes.
                    dr["strCustCode"] = dr["strCustCode"].ToString().Trim();
                    // An account without a currency is in the host currency.
                    if (dr["strCurCode"].ToString().Trim() == "")
                        dr["strCurCode"] = GlobalVeriables.gstrHostCurCode;
                }

                // The caption shows the first and last codes actually found, not the typed ends; a
                // blank From shows the lowest existing code.
                string strFrom = dtCust.Rows[0]["strCustCode"].ToString();
                string strTo = dtCust.Rows[dtCust.Rows.Count - 1]["strCustCode"].ToString();
                string custRange = (isPL ? "Supplier" : "Customer") + " From " + strFrom + " To " + strTo;

                string optionalRef = "";
                if (dsSLPLSettings != null && dsSLPLSettings.Tables[0].Rows.Count > 0 && dsSLPLSettings.Tables[0].Columns.Contains("isUseOptionalRef") &&
                    dsSLPLSettings.Tables[0].Rows[0]["isUseOptionalRef"].ToString() != "" && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["isUseOptionalRef"]))
                {
                    // A column fragment with its trailing comma, which the card inserts into its
                    // select list; an empty string leaves the column out.
                    optionalRef = strHdr + ".strOptionalRef AS [Extra Ref.],";
                }

                // Recomputed here, and each foreign-currency flag is ANDed with it, so a box that
                // is disabled but still checked passes false.
                bool isMultiCurr = getIsMultiCurr();
                rptgrdLedgerCard frmLedgerCard = new rptgrdLedgerCard(dtCust, custRange, false, chkRunningBal.Checked,
                    chkShowAddress.Checked, isMultiCurr && chkUseTranExchRate.Checked, isMultiCurr && chkShowFCVal.Checked, isMultiCurr && chkShowFCRevEntries.Checked,
                    isMultiCurr && chkShowFCCustInFCVal.Checked, isMultiCurr, filterName, filterCon, filterFrom, filterTo, optionalRef);
                frmLedgerCard.IsFromCustSupp = true;
                // Hidden while the card runs modally, then closed once the card returns, so this
                // form does not reappear.
                this.Hide();
                frmLedgerCard.ShowDialog();
                this.Close();
            }
            catch (Exception)
            {
                // Covers failures in the account query as well as in building or showing the card.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close does not dispose a form shown with ShowDialog, so the Dispose call releases it
            // in either case.
            this.Close();
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds a numeric string that is compared with the full key
                // value, modifiers included. A non-numeric value throws here and is reported, and
                // the key then goes to the base handler.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
