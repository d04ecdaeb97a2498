/*
 * Shows a borderless dialog that, for the module code put in ModuleName before the form loads,
 * displays that module's current accounting period and an "as at" date, then saves the chosen date
 * back to the module's options table. On Load the code picks a settings source: PL and PO read
 * purchase settings, SL, IN and SO read sales settings, NL and FN read nominal settings, and ST
 * reads stock options. It shows the period as a two-digit period and the year, and shows either
 * the stored date or today's date. The DataSet loaded there is kept in dsOptions, and the OK
 * handler reads it again when the date box is empty. On OK, updateOptions writes the date through
 * an UPDATE on the matching options table, and the form then closes itself. The period box is
 * disabled in the designer, so the date editor is the only field the user fills in.
 */
#region Imports

using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

#endregion

namespace ZalmeNia.Presentation_Layar
{
    public partial class DateLoginForm : XtraForm
    {
        #region Declaration

        /// <summary>
        /// Module code the caller sets before the form loads; Load, updateOptions and btnOk_Click
        /// all branch on it. A value that matches none of the codes leaves the period and date
        /// empty and the heading at its designer text.
        /// </summary>
        public string ModuleName;
        /// <summary>
        /// Settings row read in Load. btnOk_Click reads Tables[0].Rows[0] from it again to refill
        /// an empty date, so it relies on Load having found a row.
        /// </summary>
        private DataSet dsOptions;

        /// <summary>
        /// Settings providers. objSL serves both the sales settings and the stock options, and
        /// objNL serves both NL and FN.
        /// </summary>
        AddJournalEntry objNL = new AddJournalEntry();
        StockProperties objSL = new StockProperties();
        POPProperties objPL = new POPProperties();
        #endregion

        #region Constructor
        public DateLoginForm()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Each branch sets the heading, loads one settings table, and fills the period and date
        /// from its first row. Nothing is filled when the DataSet is null or has no rows.
        /// </summary>
        private void DateLoginForm_Load(object sender, EventArgs e)
        {
            try
            {
                // An empty code skips every branch, so the form opens with the designer's "Ledger
                // Name" heading and blank fields.
                if (ModuleName != "")
                {
                    if (ModuleName == "PL")
                    {
                        lblLedgerName.Text = "Purchase Ledger";
                        dsOptions = objPL.getPLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            // Periods below 10 get a leading zero so the period part is always two
                            // digits. For example, period 3 in year 2024 becomes "03/2024", and
                            // period 11 becomes "11/2024". The year is shown exactly as stored.
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            // The stored date is used only when its column is non-empty and the
                            // global default-date setting is "A". A DBNull column gives "" from
                            // ToString, so a missing date falls back to today.
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "SL")
                    {
                        lblLedgerName.Text = "Sales Ledger";
                        // Same rules as the PL branch, but it reads the sales settings.
                        dsOptions = objSL.getSLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "NL")
                    {
                        lblLedgerName.Text = "Nominal Ledger";
                        // The nominal settings name their columns intCrntPeriod and intCrntYear,
                        // not the sng-prefixed names the purchase and sales settings use.
                        dsOptions = objNL.getNLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "ST")
                    {
                        lblLedgerName.Text = "Stock Ledger";
                        // Stock options keep the period in intCrntPeriod and intCrntYear, and the
                        // date in datAsOfDate instead of datAsAtDate.
                        dsOptions = objSL.getStockOptions();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            // Same "A" rule as the other branches, applied to the stock table's
                            // datAsOfDate column.
                            if (dsOptions.Tables[0].Rows[0]["datAsOfDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsOfDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "IN")
                    {
                        lblLedgerName.Text = "Invoicing Sales Ledger";
                        // The IN module has no settings of its own here; it shows the sales ledger
                        // period and date.
                        dsOptions = objSL.getSLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "PO")
                    {
                        lblLedgerName.Text = "Purchase Order Processing";
                        // The PO module shares the purchase ledger settings, so it shows the same
                        // period and date as PL.
                        dsOptions = objPL.getPLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "SO")
                    {
                        lblLedgerName.Text = "Sales Order Processing";
                        // The SO module shares the sales ledger settings with SL and IN.
                        dsOptions = objSL.getSLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["sngNLYearNo"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                    else if (ModuleName == "FN")
                    {
                        lblLedgerName.Text = "Finance Ledger";
                        // The FN module reads the nominal settings, so it shows the same period
                        // and date as NL.
                        dsOptions = objNL.getNLSettings();
                        if (dsOptions != null && dsOptions.Tables[0].Rows.Count > 0)
                        {
                            if (Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]) > 9)
                            {
                                txtPeriod.Text = Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            else
                            {
                                txtPeriod.Text = "0" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntPeriod"]).ToString() + "/" + Convert.ToInt32(dsOptions.Tables[0].Rows[0]["intCrntYear"]).ToString();
                            }
                            if (dsOptions.Tables[0].Rows[0]["datAsAtDate"].ToString() != "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                            {
                                datDate.Text = Convert.ToDateTime(dsOptions.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            }
                            else
                            {
                                datDate.Text = DateTime.Today.ToShortDateString();
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Rethrowing keeps the original stack trace, and the exception leaves the Load
                // handler unchanged.
                throw;
            }
        }

        /// <summary>
        /// Rewrites the period text into the "MM/YYYY" form, which is 7 characters long. It first
        /// pads the period and a one-digit year, then widens a two-digit year to four digits.
        /// </summary>
        private void txtPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                int intPeriod = 0;
                int intYear = 0;
                // Text that is already 7 characters long is taken as finished and skips the
                // padding step.
                if (txtPeriod.Text.Trim() != "" && txtPeriod.Text.Length != 7)
                {
                    string[] strArrValues;
                    // The part before the first slash is the period and the part after it is the
                    // year. An empty part stays 0.
                    strArrValues = txtPeriod.Text.Split('/');
                    if (strArrValues[0].ToString() != "")
                    {
                        intPeriod = Convert.ToInt32(strArrValues[0]);
                    }
                    if (strArrValues[1].ToString() != "")
                    {
                        intYear = Convert.ToInt32(strArrValues[1]);
                    }
                    // For example, "3/5" becomes "03/05", "3/24" becomes "03/24", and "3/2024"
                    // (length 6) becomes "03/2024". Only a one-digit year is padded.
                    txtPeriod.Text = (intPeriod.ToString().PadLeft(2, '0')) + "/" + (intYear.ToString().Length == 1 ? intYear.ToString().PadLeft(2, '0') : intYear.ToString());
                }
                // Runs only when exactly two characters follow the slash, so a year that is
                // already four digits is left as it is.
                if (txtPeriod.Text != "" && txtPeriod.Text != null && txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int intCurrentYear;
                    // The last two digits of the current year, taken from index 2 of the
                    // four-digit year string.
                    intCurrentYear = (Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2)));
                    // Two-digit years more than 12 past the current two-digit year go to the
                    // 1900s, and the rest go to the 2000s. With a current value of 24, "05/40" (40
                    // > 36) becomes "05/1940", and "05/30" becomes "05/2030".
                    if (txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1).Length == 2 && (Convert.ToInt32(txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1)) > (intCurrentYear + 12)))
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "19" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriod.Text = txtPeriod.Text.Substring(0, txtPeriod.Text.IndexOf("/") + 1) + "20" + txtPeriod.Text.Substring(txtPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    // Focus goes back to the box and its text is selected, so the user can retype
                    // it at once.
                    txtPeriod.Focus();
                    txtPeriod.SelectAll();
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Picks the options table for the module code using the same grouping as Load, then writes
        /// the date from the date box into it.
        /// </summary>
        private void updateOptions()
        {
            try
            {
                string strSQL = string.Empty;
                bool blnValue;
                if (ModuleName == "PL" || ModuleName == "PO")
                {
                    // The statement has no WHERE clause, so the date is written to every row of
                    // the options table.
                    strSQL = "Update tblPLOptions set datAsAtDate = @datAsAtDate ";
                }
                else if (ModuleName == "SL" || ModuleName == "IN" || ModuleName == "SO")
                {
                    strSQL = "Update tblSLOptions set datAsAtDate = @datAsAtDate ";
                }
                else if (ModuleName == "NL")
                {
                    strSQL = "Update tblNLOptions set datAsAtDate = @datAsAtDate ";
                }
                else if (ModuleName == "ST")
                {
                    // The stock table's column is datAsOfDate, but the statement still binds the
                    // shared @datAsAtDate parameter name.
                    strSQL = "Update tblStockOptions set datAsOfDate = @datAsAtDate ";
                }
                else if (ModuleName == "FN")
                {
                    strSQL = "Update tblNLOptions set datAsAtDate = @datAsAtDate ";
                }

                // The date box text is parsed with Convert.ToDateTime under the current culture,
                // and .Date drops any time part before it is sent as the parameter. The scalar
                // result is converted to bool.
                blnValue = Convert.ToBoolean((SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@datAsAtDate", Convert.ToDateTime(datDate.Text).Date))));
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Makes sure the date box has a value, saves it through updateOptions, then closes and
        /// disposes the form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (datDate.Text == "" && GlobalVeriables.DefaultDateinLoginScreen == "A")
                {
                    // The stock options keep their date under a different column name, so the
                    // lookup key follows the module code.
                    string strDateColumn = ModuleName == "ST" ? "datAsOfDate" : "datAsAtDate";
                    // Same choice as in Load: the stored date if it is present and the setting is
                    // "A", otherwise today.
                    datDate.Text = dsOptions.Tables[0].Rows[0][strDateColumn].ToString() != "" ? Convert.ToDateTime(dsOptions.Tables[0].Rows[0][strDateColumn]).ToShortDateString() : DateTime.Today.ToShortDateString();
                }
                else if (datDate.Text == "")
                {
                    // Without the "A" setting, an empty date always becomes today.
                    datDate.Text = DateTime.Today.ToShortDateString();
                }
                // Runs before Close and Dispose because it reads datDate.Text. If it throws, the
                // rethrow below means the form does not close.
                updateOptions();
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion


    }
}
