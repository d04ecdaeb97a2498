/*
 * Shows the ageing balances of the single account in txtCustomerAccount in six read-only boxes on
 * the invoice form. It reads the ledger settings for the current module type, points the shared
 * objAgeing object at the matching tables, limits it to that one account and the current period,
 * and then calls get_AgeingData followed by gCreateStatementRptViews. The first returned row fills
 * the boxes. Every property must be set before the two calls, and in that order.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using ZalmeNia.BussinessLogic;
using ZalmeNia.Presentation_Layar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DomesticInvoiceAdding : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Fills the ageing boxes for the account in txtCustomerAccount. Any exception is
        /// swallowed, and on failure the boxes are cleared.
        /// </summary>
        private void bind_Ageing()
        {
            DataTable dtLineSettings = new DataTable();
            DataTable dtAgeing = new DataTable();

            String FromPeriod = "";
            try
            {
                // SO and IN read the sales-ledger settings. Every other module type falls through
                // to the purchase-ledger settings.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    dtLineSettings = objstkProp.getSLSettings().Tables[0];
                }
                else
                {
                    dtLineSettings = objPop.getPLSettings().Tables[0];
                }

                // With no settings row nothing below runs, so the boxes keep whatever they showed
                // before.
                if (dtLineSettings.Rows.Count > 0)
                {
                    objAgeing.strClassFrom = "";
                    objAgeing.strClassTo = "";

                    // Table names are set only for SO/IN and PO. Any other module type leaves
                    // objAgeing with the names it already held.
                    if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        objAgeing.tblTranMaster = "tblTranHeader";
                        objAgeing.tblCustomerMaster = "tblCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblAgeing";
                    }
                    else if (GlobalVeriables.ModuleType == "PO")
                    {
                        objAgeing.tblTranMaster = "tblPLTranHeader";
                        objAgeing.tblCustomerMaster = "tblPLCustomerMaster";
                        objAgeing.tblAgeingMaster = "tblPLAgeing";
                    }

                    // The period string is built only when both the period and the year are
                    // present.
                    if (dtLineSettings.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtLineSettings.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    {
                        FromPeriod = "01/" +
                                dtLineSettings.Rows[0]["sngCrntPeriod"].ToString() +
                                "/" + dtLineSettings.Rows[0]["sngNLYearNo"].ToString();
                    }
                    objAgeing.IsByDate = false;
                    // When the settings row has no as-at date, gstrAsatDate keeps its earlier
                    // value. ToShortDateString formats it in the current culture.
                    if (dtLineSettings.Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        objAgeing.gstrAsatDate = Convert.ToDateTime(dtLineSettings.Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    objAgeing.indexStatementFor = 0;
                    // Setting From and To to the same account limits the ageing to that one
                    // customer or supplier.
                    objAgeing.mstrCustFrom = txtCustomerAccount.Text;
                    objAgeing.mstrCustTo = txtCustomerAccount.Text;
                    // If the period or year is blank, FromPeriod is still "" and
                    // the parse throws, so the boxes are cleared. The string is always read
                    // day-first: period 3, year 2024 gives "01/3/2024", which is 1 March. It is
                    // handed on as "01/03/2024" whatever the culture, because the ageing takes the
                    // month and year from the second and third parts.
                    objAgeing.strFromPeriod = DateTime.ParseExact(FromPeriod, "d/M/yyyy", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
                    // To is the same first-of-month date as From, so the range covers a single
                    // period.
                    objAgeing.strToPeriod = DateTime.ParseExact(FromPeriod, "d/M/yyyy", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);

                    // get_AgeingData must run before gCreateStatementRptViews, which builds the
                    // table from its results.
                    objAgeing.get_AgeingData();
                    dtAgeing = objAgeing.gCreateStatementRptViews();
                    // A null or empty result is treated as a zero balance, not as a failure.
                    if (dtAgeing != null && dtAgeing.Rows.Count > 0)
                    {
                        // Only the first row is read. AgeingBalance2 to 6 feed the 30 to 150 day
                        // boxes, and a blank value shows as "0.00". Math.Round on a decimal rounds
                        // halves to even by default, so 12.345 shows as 12.34 and 12.355 as 12.36.
                        // ToString uses the current culture's decimal separator.
                        if (dtAgeing.Rows[0]["AgeingBalance2"].ToString().Trim() != "")
                        {
                            txtOver30Days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance2"]), 2).ToString();
                        }
                        else
                        {
                            txtOver30Days.Text = "0.00";
                        }
                        if (dtAgeing.Rows[0]["AgeingBalance3"].ToString().Trim() != "")
                        {
                            txtOver60Days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance3"]), 2).ToString();
                        }
                        else
                        {
                            txtOver60Days.Text = "0.00";
                        }
                        if (dtAgeing.Rows[0]["AgeingBalance4"].ToString().Trim() != "")
                        {
                            txtOver90Days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance4"]), 2).ToString();
                        }
                        else
                        {
                            txtOver90Days.Text = "0.00";
                        }
                        if (dtAgeing.Rows[0]["AgeingBalance5"].ToString().Trim() != "")
                        {
                            txtOver120Days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance5"]), 2).ToString();
                        }
                        else
                        {
                            txtOver120Days.Text = "0.00";
                        }
                        if (dtAgeing.Rows[0]["AgeingBalance6"].ToString().Trim() != "")
                        {
                            txtOver150days.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance6"]), 2).ToString();
                        }
                        else
                        {
                            txtOver150days.Text = "0.00";
                        }
                        // AgeingBalance1 is the current, not-yet-overdue amount and goes to
                        // txtCurrent.
                        if (dtAgeing.Rows[0]["AgeingBalance1"].ToString().Trim() != "")
                        {
                            txtCurrent.Text = Math.Round(Convert.ToDecimal(dtAgeing.Rows[0]["AgeingBalance1"]), 2).ToString();
                        }
                        else
                        {
                            txtCurrent.Text = "0.00";
                        }
                    }
                    else
                    {
                        // Zeros here mean the lookup ran but found no data for the account.
                        txtOver30Days.Text = "0.00";
                        txtOver60Days.Text = "0.00";
                        txtOver90Days.Text = "0.00";
                        txtOver120Days.Text = "0.00";
                        txtOver150days.Text = "0.00";
                        txtCurrent.Text = "0.00";
                    }
                }
            }
            catch (Exception)
            {
                // Blanks rather than "0.00", so a failed lookup looks different on screen from a
                // zero balance.
                txtOver30Days.Text = "";
                txtOver60Days.Text = "";
                txtOver90Days.Text = "";
                txtOver120Days.Text = "";
                txtOver150days.Text = "";
                txtCurrent.Text = "";
            }
        }
    }
}
