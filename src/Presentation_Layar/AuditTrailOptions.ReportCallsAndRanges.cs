/*
 * Builds and shows FastReport audit-trail reports for the sales or purchase ledger, and fills this
 * form's range boxes with defaults taken from the database. GlobalVeriables.ModuleType ("SL" or
 * "PL") picks the ledger throughout. callReportDetailed and callReportSummary follow the same
 * path: read tblNlOptions for the company name and last journal number, build a title from
 * cboReportGroupType and a range caption from whichever range check box is set, load a .frx
 * template into the form's shared report object, register the data as "dtData", point named text
 * objects at its columns and show it. loadTransactionNo, loadPeriod and loadDate put defaults into
 * empty range boxes, and chkTransactionNo_CheckedChanged makes the transaction-number range the
 * active filter and calls loadTransactionNo when a box is blank.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AuditTrailOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the detailed or payment-style audit trail for the first table of dsReport. The
        /// selected transaction type picks the template family, and chkFCAmount picks the
        /// foreign-currency variant. Apart from the group header and the payment and FC-payment
        /// fields, it binds the same fields as callReportSummary. When the first table has no rows,
        /// nothing is loaded or shown.
        /// </summary>
        private void callReportDetailed(DataSet dsReport)
        {
            try
            {

                DataTable dtResult = null;
                int index = 0;
                // SelectedIndex is -1 when no transaction type is chosen. That value matches no
                // case of the switch below, so no template is loaded and the report object keeps
                // whatever it held before.
                index = cmbTransactionType.SelectedIndex;
                string reportName = string.Empty;
                // A report is produced only for a non-empty first table; an empty result returns
                // without any message to the user.
                if (dsReport.Tables[0] != null && dsReport.Tables[0].Rows.Count > 0)
                {
                    // Copy gives the report its own table with schema and rows, so later changes
                    // to dsReport do not alter the registered data.
                    dtResult = dsReport.Tables[0].Copy();

                    #region Report header Parameters

                    string strFromTo;
                    string strStatus;

                    DataSet dsOptions = null;


                    string sql_comm = string.Empty;
                    sql_comm = "Select * from tblNlOptions";
                    // Every tblNlOptions column is fetched, but only row 0 is used here, for
                    // curLastJrnlNo and strCompName. The table is therefore expected to hold at
                    // least one row.
                    dsOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);

                    strStatus = cmbTransactionType.Text;

                    // Rounds to two places away from zero before formatting. For example, a stored
                    // 17.125 becomes 17.13 and 17.124 becomes 17.12, and the result is trimmed for
                    // the footer caption.
                    string strLastJrnlNo = Math.Round(Convert.ToDecimal(dsOptions.Tables[0].Rows[0]["curLastJrnlNo"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                    
                    strFromTo = "";
                    // The range caption follows a fixed priority: transaction number, then period,
                    // then date; the first checked box wins. For example, From 5 and To 20 with
                    // chkTransactionNo checked gives "Entry from 5 To 20". If none is checked, the
                    // caption stays empty.
                    if (this.chkTransactionNo.Checked)
                    {
                        strFromTo = "Entry from " + this.txtTransNoFrom.Text + " To " + this.txtTransNoTo.Text;
                    }
                    else if (this.chkPeriod.Checked)
                    {
                        strFromTo = "Entry from " + this.txtTransPeriodFrom.Text + " To " + this.txtTransPeriodTo.Text;
                    }
                    else if (this.chkDate.Checked)
                    {
                        strFromTo = "Entry from " + this.datTransDateForm.Text + " To " + this.datTransDateTo.Text;
                    }
                    #endregion

                    #region Report Name
                    //Report name
                    if (cboReportGroupType.SelectedIndex == 0)
                    {
                        // Index 0 of cboReportGroupType gives the Detailed title and any other
                        // index gives the Summary title. A ModuleType other than SL or PL leaves
                        // reportName empty.
                        if (GlobalVeriables.ModuleType == @"SL")
                        {
                            reportName = "Sales Ledger Audit Trial - Detailed Report";
                        }
                        else if (GlobalVeriables.ModuleType == @"PL")
                        {
                            reportName = "Purchase Ledger Audit Trial - Detailed Report";
                        }
                    }
                    else
                    {
                        if (GlobalVeriables.ModuleType == @"SL")
                        {
                            reportName = "Sales Ledger Audit Trial - Summary Report";
                        }
                        else if (GlobalVeriables.ModuleType == @"PL")
                        {
                            reportName = "Purchase Ledger Audit Trial - Summary Report";
                        }
                    }
                    #endregion
                
                    // Transaction-type indexes 0, 1, 3 and 4 use the Detailed template, and 2, 5
                    // and 6 use the Payment template. Files are read from
                    // Application.StartupPath\Reports\PL or \SL, with the FC file chosen when
                    // chkFCAmount is checked.
                    switch (index)
                    {
                        case 0:
                        case 1:
                        case 3:
                        case 4:
                            {
                                #region Report templeate
                                if (GlobalVeriables.ModuleType == @"PL")
                                {
                                    if (!this.chkFCAmount.Checked)
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialDetailed.frx");
                                    }
                                    else
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialDetailedFC.frx");
                                    }

                                }
                                else if (GlobalVeriables.ModuleType == @"SL")
                                {
                                    if (!this.chkFCAmount.Checked)
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialDetailed.frx");    
                                    }
                                    else
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialDetailedFC.frx");    
                                    }
                                }

                                #endregion
                            }
                            break;
                        case 2:
                        case 5:
                        case 6:
                            {
                                #region Report templeate
                                if (GlobalVeriables.ModuleType == @"PL")
                                {
                                    if (!this.chkFCAmount.Checked)
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialPayment.frx");
                                    }
                                    else
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialPaymentFC.frx");
                                    }

                                }
                                else if (GlobalVeriables.ModuleType == @"SL")
                                {
                                    if (!this.chkFCAmount.Checked)
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialPayment.frx");    
                                    }
                                    else
                                    {
                                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialPaymentFC.frx");    
                                    }
                                }

                                #endregion
                            }
                            break;
                    }

                    //Assign TableDataSource to the report from the datasource ds
                    report.RegisterData(dtResult, "dtData");
                    report.GetDataSource("dtData");
                    // The registered source is enabled and assigned to the band named Data1, so
                    // that band prints one row per dtResult row. Every template loaded here must
                    // contain a DataBand called Data1; otherwise the cast yields null and the
                    // DataSource assignment throws.
                    report.GetDataSource("dtData").Enabled = true;
                    ((DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtData");
                    // When the template has GroupHeader1, rows are grouped on the Entry column, so
                    // each journal entry forms one group. Templates without that band skip this
                    // step.
                    GroupHeaderBand Groub1 = report.FindObject("GroupHeader1") as GroupHeaderBand;
                    if (Groub1 != null)
                    {
                        Groub1.Condition = "[dtData.Entry]";
                    }
                    #region Load Report Data

                    // Each text object is looked up by name and set only if the loaded template
                    // contains it. That lets one sequence serve the Detailed, Payment and FC
                    // templates, since missing names are simply passed over.
                    TextObject textCompany = report.FindObject("lblCompanyName") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = dsOptions.Tables[0].Rows[0]["strCompName"].ToString();
                    
                    textCompany = report.FindObject("lblReportName") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = reportName;
                    
                    textCompany = report.FindObject("txtTranStatus") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = strStatus;
                    
                    textCompany = report.FindObject("lblStatus") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = strFromTo;

                    // From here on, most values are bracketed FastReport expressions that the
                    // report evaluates per row against the dtData columns, so each column name
                    // must exist in the bound table.
                    textCompany = report.FindObject("txtEntry") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Entry]";

                    textCompany = report.FindObject("txtPeriod") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Period]";

                    textCompany = report.FindObject("txtINVDate") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.TransactionDate]";

                    textCompany = report.FindObject("txtDueDate") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.DueDate]";

                    textCompany = report.FindObject("txtRef") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Reference]";

                    textCompany = report.FindObject("txtDesc") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Description]";

                    // The account column depends on the ledger: Customer for SL and Supplier for
                    // PL. Any other module type leaves the template's own text unchanged.
                    textCompany = report.FindObject("txtAccount") as TextObject;
                    if (textCompany != null)
                    {
                        if (GlobalVeriables.ModuleType == @"SL")
                        {
                            textCompany.Text = "[dtData.Customer]";
                        }
                        else if (GlobalVeriables.ModuleType == @"PL")
                        {
                            textCompany.Text = "[dtData.Supplier]";
                        }
                    }
                    
                    textCompany = report.FindObject("txtNET") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Net]";

                    textCompany = report.FindObject("txtVAT") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Vat]";

                    textCompany = report.FindObject("txtTotal") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Total]";

                    textCompany = report.FindObject("txtSuppClsn") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Classification]";

                    textCompany = report.FindObject("txtLocalAnls") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.LocalAnalysis]";

                    textCompany = report.FindObject("txtProdGrp") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.GroupId]";

                    textCompany = report.FindObject("txtNomAcc") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.NLAccount]";

                    textCompany = report.FindObject("txtNomAnal") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.NLAnalysis]";

                    // These payment-layout boxes reuse columns already bound above: the date shows
                    // TransactionDate and the bank account shows NLAccount.
                    textCompany = report.FindObject("txtDate") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.TransactionDate]";

                    textCompany = report.FindObject("txtbankAcc") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.NLAccount]";

                    // These bindings serve the Payment templates; PaymentAmount and Discount need
                    // only exist in dtData when a template actually contains these boxes.
                    textCompany = report.FindObject("txtAmount") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.PaymentAmount]";

                    textCompany = report.FindObject("txtDiscount") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Discount]";

                    textCompany = report.FindObject("txtTotalPay") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Total]";

                    // FC bindings are applied only when chkFCAmount is checked, which is also the
                    // condition that loaded an FC template above. Without it, those boxes keep
                    // their template text.
                    if (chkFCAmount.Checked)
                    {
                        textCompany = report.FindObject("txtCurrency") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.Currency]";

                        textCompany = report.FindObject("txtExchrate") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.ExchangeRate]";

                        textCompany = report.FindObject("txtFCAmount") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.FCPaymentAmount]";

                        textCompany = report.FindObject("txtFCdisc") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.FCDiscount]";

                        textCompany = report.FindObject("txtFCTotal") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.FCTotal]";

                        textCompany = report.FindObject("txtFCNet") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.FCNet]";

                        textCompany = report.FindObject("txtFCVat") as TextObject;
                        if (textCompany != null)
                            textCompany.Text = "[dtData.FCVat]";
                    }

                    // The footer is composed from the rounded value above; for example, 1234 gives
                    // "Last Journal No. Posted 1234".
                    textCompany = report.FindObject("txtLastJournalNo") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "Last Journal No. Posted " + strLastJrnlNo;

                    #endregion

                    // Show prepares the report from the registered data and opens the FastReport
                    // preview window.
                    report.Show();
                }
            }
            catch (Exception ex)
            {
                // A bare throw rethrows with the original stack trace, so the caller sees the real
                // failure point.
                throw;
            }
        }

        /// <summary>
        /// Summary variant that takes the DataTable directly. It does not check for rows, always
        /// uses the Summary template whatever the transaction type is, and binds no group header
        /// and no payment fields.
        /// </summary>
        private void callReportSummary(DataTable dtDataSource)
        {
            try
            {
                #region Report header Parameters
                string reportName = string.Empty;
                string strFromTo;
                string strStatus;

                DataSet dsOptions = null;


                string sql_comm = string.Empty;
                sql_comm = "Select * from tblNlOptions";
                // tblNlOptions is read again for this report; row 0 supplies both the company name
                // and the last journal number, as in the detailed path.
                dsOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);

                strStatus = cmbTransactionType.Text;


                // Same rounding as the detailed path: two places, midpoints away from zero, so
                // 8.005 becomes 8.01.
                string strLastJrnlNo = Math.Round(Convert.ToDecimal(dsOptions.Tables[0].Rows[0]["curLastJrnlNo"]), 2, MidpointRounding.AwayFromZero).ToString().Trim();
                
                strFromTo = "";
                //Report name
                if (cboReportGroupType.SelectedIndex == 0)
                {
                    if (GlobalVeriables.ModuleType == @"SL")
                    {
                        reportName = "Sales Ledger Audit Trial - Detailed Report";
                    }
                    else if (GlobalVeriables.ModuleType == @"PL")
                    {
                        reportName = "Purchase Ledger Audit Trial - Detailed Report";
                    }
                }
                else
                {
                    if (GlobalVeriables.ModuleType == @"SL")
                    {
                        reportName = "Sales Ledger Audit Trial - Summary Report";
                    }
                    else if (GlobalVeriables.ModuleType == @"PL")
                    {
                        reportName = "Purchase Ledger Audit Trial - Summary Report";
                    }
                }
                // Same priority as the detailed caption: transaction number, then period, then
                // date, with an empty caption when none is checked.
                if (this.chkTransactionNo.Checked)
                {
                    strFromTo = "Entry from " + this.txtTransNoFrom.Text + " To " + this.txtTransNoTo.Text;
                }
                else if (this.chkPeriod.Checked)
                {
                    strFromTo = "Entry from " + this.txtTransPeriodFrom.Text + " To " + this.txtTransPeriodTo.Text;
                }
                else if (this.chkDate.Checked)
                {
                    strFromTo = "Entry from " + this.datTransDateForm.Text + " To " + this.datTransDateTo.Text;
                }
                #endregion
                
                #region Report templeate
                // One Summary template per ledger, with an FC variant; a module type other than PL
                // or SL loads nothing, and the previous template stays in the report object.
                if (GlobalVeriables.ModuleType == @"PL")
                {
                    if (!this.chkFCAmount.Checked)
                    {
                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialSummary.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + @"\Reports\PL\rptAuditTrialSummaryFC.frx");
                    }

                }
                else if (GlobalVeriables.ModuleType == @"SL")
                {
                    if (!this.chkFCAmount.Checked)
                    {
                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialSummary.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + @"\Reports\SL\rptAuditTrialSummaryFC.frx");
                    }
                }

                #endregion

                //Assign TableDataSource to the report from the datasource ds
                report.RegisterData(dtDataSource, "dtData");
                report.GetDataSource("dtData");
                // As in the detailed path, the Summary templates must contain a DataBand named
                // Data1 for the data to print.
                report.GetDataSource("dtData").Enabled = true;
                ((DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtData");

               
                #region Load Report Data

                // The same name-based lookups are used as in callReportDetailed, so any box the
                // Summary template lacks is skipped.
                TextObject textCompany = report.FindObject("lblCompanyName") as TextObject;
                if (textCompany != null)
                    textCompany.Text = dsOptions.Tables[0].Rows[0]["strCompName"].ToString();
                
                textCompany = report.FindObject("lblReportName") as TextObject;
                if (textCompany != null)
                    textCompany.Text = reportName;
                
                textCompany = report.FindObject("txtTranStatus") as TextObject;
                if (textCompany != null)
                    textCompany.Text = strStatus;
                
                textCompany = report.FindObject("lblStatus") as TextObject;
                if (textCompany != null)
                    textCompany.Text = strFromTo;

                textCompany = report.FindObject("txtEntry") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Entry]";

                textCompany = report.FindObject("txtPeriod") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Period]";

                textCompany = report.FindObject("txtINVDate") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.TransactionDate]";

                textCompany = report.FindObject("txtDueDate") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.DueDate]";

                textCompany = report.FindObject("txtRef") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Reference]";

                textCompany = report.FindObject("txtDesc") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Description]";

                textCompany = report.FindObject("txtAccount") as TextObject;
                if (textCompany != null)
                {
                    if (GlobalVeriables.ModuleType == @"SL")
                    {
                        textCompany.Text = "[dtData.Customer]";
                    }
                    else if (GlobalVeriables.ModuleType == @"PL")
                    {
                        textCompany.Text = "[dtData.Supplier]";
                    }
                }

                // The summary templates' net box is looked up under the name txtNet, while the
                // detailed path uses txtNET.
                textCompany = report.FindObject("txtNet") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Net]";

                textCompany = report.FindObject("txtVAT") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Vat]";

                textCompany = report.FindObject("txtTotal") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "[dtData.Total]";

                // The summary FC set covers only currency, exchange rate and the FC net, VAT and
                // total columns; no FC payment or discount fields are bound.
                if (chkFCAmount.Checked)
                {
                    textCompany = report.FindObject("txtCurrency") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.Currency]";

                    textCompany = report.FindObject("txtExchrate") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.ExchangeRate]";

                    textCompany = report.FindObject("txtFCNet") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.FCNet]";

                    textCompany = report.FindObject("txtFCVat") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.FCVat]";

                    textCompany = report.FindObject("txtFCTotal") as TextObject;
                    if (textCompany != null)
                        textCompany.Text = "[dtData.FCTotal]";
                }

                // The footer shows the rounded last journal number from tblNlOptions, in the same
                // format as the detailed report.
                textCompany = report.FindObject("txtLastJournalNo") as TextObject;
                if (textCompany != null)
                    textCompany.Text = "Last Journal No. Posted " + strLastJrnlNo;

               
                #endregion

                report.Show();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the transaction-number range boxes from the lowest and highest curSLJrnlNo in the
        /// ledger's header table, using two separate queries. Only empty boxes are written, and
        /// both bounds default to 1 when nothing usable comes back.
        /// </summary>
        private void loadTransactionNo()
        {
            try
            {
                int resultMiMNumber = 1;
                int resultMaxNumber = 1;
                string sql_comm=string.Empty;
                if (GlobalVeriables.ModuleType == @"SL")
                {
                    // Both the SL table tblTranHeader and the PL table tblPLTranHeader are queried
                    // on the column curSLJrnlNo.
                    sql_comm = "select max(curSLJrnlNo) as maxNo from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == @"PL")
                {
                    sql_comm = "select max(curSLJrnlNo) as maxNo from tblPLTranHeader";
                }
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // MAX over an empty table returns one row holding NULL. DBNull converts to
                        // an empty string, so this check keeps the default of 1. Convert.ToInt32
                        // rounds a fractional value to the nearest even integer, so 12.5 becomes
                        // 12 and 13.5 becomes 14.
                        if (ds.Tables[0].Rows[0]["maxNo"].ToString().Trim() != "")
                        {
                            resultMaxNumber = Convert.ToInt32(ds.Tables[0].Rows[0]["maxNo"]);
                        }
                    }
                }

                if (GlobalVeriables.ModuleType == @"SL")
                {
                    sql_comm = "select min(curSLJrnlNo) as minNo from tblTranHeader";
                }
                else if (GlobalVeriables.ModuleType == @"PL")
                {
                    sql_comm = "select min(curSLJrnlNo) as minNo from tblPLTranHeader";
                }
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["minNo"].ToString().Trim() != "")
                        {
                            // The minimum is read the same way as the maximum, with the same NULL
                            // check and rounding.
                            resultMiMNumber = Convert.ToInt32(ds.Tables[0].Rows[0]["minNo"]);
                        }
                    }
                }

                // A user-typed value is left alone. A stored bound of 0 is shown as "1", as is a
                // missing one.
                if (this.txtTransNoFrom.Text == "")
                {
                    if (resultMiMNumber != 0)
                    {
                        this.txtTransNoFrom.Text = resultMiMNumber.ToString().Trim();
                    }
                    else
                    {
                        this.txtTransNoFrom.Text = "1";
                    }
                }
                // The upper bound follows the same rules; the two bounds are not compared, so From
                // can exceed To if the box contents already differ.
                if (this.txtTransNoTo.Text == "")
                {
                    if (resultMaxNumber != 0)
                    {
                        this.txtTransNoTo.Text = resultMaxNumber.ToString().Trim();
                    }
                    else
                    {
                        this.txtTransNoTo.Text = "1";
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the ledger's period count in the form's MaxPeriodNo member and fills empty period
        /// boxes from the SL or PL settings row. Both ends are set to the current period in the
        /// form "period/NL year", and fixed fallback strings are used when the settings are missing
        /// or blank.
        /// </summary>
        private void loadPeriod()
        {
            try
            {
                StockProperties slsetting = new StockProperties();
                POPProperties plsetting = new POPProperties();

                string resultMiMPeriod = string.Empty;
                string resultMaxPeriod = string.Empty;

                string sql_comm = string.Empty;
                // intNoOfPeriods comes from the first tblNlOptions row; a NULL or blank value
                // leaves MaxPeriodNo at whatever it already held.
                sql_comm = "select intNoOfPeriods from tblNlOptions";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);

                // dtSetting starts as an empty table, so a module type other than SL or PL leads
                // to the fallback branches below.
                DataTable dtSetting = new DataTable();
                if (GlobalVeriables.ModuleType == @"SL")
                {
                    dtSetting = slsetting.getSLSettings().Tables[0];
                }
                else if (GlobalVeriables.ModuleType == @"PL")
                {
                    dtSetting = plsetting.getPLSettings().Tables[0];
                }
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                        {
                            MaxPeriodNo = Convert.ToInt32(ds.Tables[0].Rows[0]["intNoOfPeriods"]);
                        }
                    }
                }

                if (this.txtTransPeriodFrom.Text == "")
                {
                    if (resultMiMPeriod != "")
                    {
                        this.txtTransPeriodFrom.Text = resultMiMPeriod;
                    }
                    else if (dtSetting.Rows.Count > 0)
                    {
                        // The current period and year are joined without padding; for example,
                        // sngCrntPeriod 3 and sngNLYearNo 7 give "3/7". If either field is blank,
                        // the fixed fallback string is used.
                        if (dtSetting.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtSetting.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                        {
                            string startDate = dtSetting.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtSetting.Rows[0]["sngNLYearNo"].ToString().Trim();
                            this.txtTransPeriodFrom.Text = startDate;
                        }
                        else
                        {
                            this.txtTransPeriodFrom.Text = "01/2016";
                        }
                    }
                    else
                    {
                        this.txtTransPeriodFrom.Text = "01/2016";
                    }
                }
                // When settings exist, the To box gets the same current period as From, so the
                // default range covers one period. Only the fallback cases give From and To
                // different values.
                if (this.txtTransPeriodTo.Text == "")
                {
                    if (resultMaxPeriod != "")
                    {
                        this.txtTransPeriodTo.Text = resultMaxPeriod;
                    }
                    else if (dtSetting.Rows.Count > 0)
                    {
                        if (dtSetting.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtSetting.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                        {
                            string startDate = dtSetting.Rows[0]["sngCrntPeriod"].ToString().Trim() + "/" + dtSetting.Rows[0]["sngNLYearNo"].ToString().Trim();
                            this.txtTransPeriodTo.Text = startDate;
                        }
                        else
                        {
                            this.txtTransPeriodTo.Text = "12/2016";
                        }
                    }
                    else
                    {
                        this.txtTransPeriodTo.Text = "12/2016";
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Fills the date range boxes with the transaction dates of the headers holding the lowest
        /// and highest curSLJrnlNo, formatted as short dates in the current culture. Today's date
        /// is used when a query yields nothing, and only empty boxes are written.
        /// </summary>
        private void loadDate()
        {
            try
            {
                string resultMiMDate = DateTime.Today.ToShortDateString();
                string resultMaxDate = DateTime.Today.ToShortDateString();
                string sql_comm = string.Empty;
                if (GlobalVeriables.ModuleType == @"SL")
                {
                    // The date comes from the row with the lowest journal number, not from
                    // MIN(datTranDate). If several rows share that number, the first row returned
                    // is used.
                    sql_comm = "select (datTranDate) as MinDate from tblTranHeader where curSLJrnlNo = (select min(curSLJrnlNo) from tblTranHeader)";
                }
                else if (GlobalVeriables.ModuleType == @"PL")
                {
                    sql_comm = "select (datTranDate) as MinDate from tblPLTranHeader where curSLJrnlNo = (select min(curSLJrnlNo) from tblPLTranHeader)";
                }
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // An empty header table returns no rows, and a NULL date gives an empty
                        // string; either way today's short date is kept.
                        if (ds.Tables[0].Rows[0]["MinDate"].ToString().Trim() != "")
                        {
                            resultMiMDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["MinDate"]).ToShortDateString();
                        }
                    }
                }

                if (GlobalVeriables.ModuleType == @"SL")
                {
                    sql_comm = "select (datTranDate) as MaxDate from tblTranHeader where curSLJrnlNo = (select max(curSLJrnlNo) from tblTranHeader)";
                }
                else if (GlobalVeriables.ModuleType == @"PL")
                {
                    // The upper date is taken from the row with the highest journal number, by the
                    // same rule as the lower one.
                    sql_comm = "select (datTranDate) as MaxDate from tblPLTranHeader where curSLJrnlNo = (select max(curSLJrnlNo) from tblPLTranHeader)";
                }
                ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql_comm);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0]["MaxDate"].ToString().Trim() != "")
                        {
                            resultMaxDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["MaxDate"]).ToShortDateString();
                        }
                    }
                }

                // User-entered dates are kept. Both dates are plain short-date strings, so the
                // text must parse under the same culture wherever it is read back.
                if (this.datTransDateForm.Text == "")
                {
                    if (resultMiMDate != "")
                    {
                        this.datTransDateForm.Text = resultMiMDate;
                    }
                    else
                    {
                        this.datTransDateForm.Text = DateTime.Today.ToShortDateString();
                    }
                }
                if (this.datTransDateTo.Text == "")
                {
                    if (resultMaxDate != "")
                    {
                        this.datTransDateTo.Text = resultMaxDate;
                    }
                    else
                    {
                        this.datTransDateTo.Text = DateTime.Today.ToShortDateString();
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }



        /// <summary>
        /// Makes the transaction-number range the only active filter: it enables its controls,
        /// unchecks the period and date boxes (which raises their own CheckedChanged events when
        /// their state changes) and disables their controls. Unchecking this box when no range box
        /// remains checked re-checks chkPeriod, so period becomes the filter.
        /// </summary>
        private void chkTransactionNo_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the database queries that loadTransactionNo may run, and
                // the finally block restores it even on error.
                Cursor.Current = Cursors.WaitCursor;
                if (this.chkTransactionNo.Checked)
                {
                    this.lblTransactionNo.Enabled = true;
                    this.txtTransNoFrom.Enabled = true;
                    this.labelTransNoTo.Enabled = true;
                    this.txtTransNoTo.Enabled = true;
                    this.chkDate.Checked = false;
                    this.chkPeriod.Checked = false;
                    this.lblTransactionPeriod.Enabled = false;
                    this.txtTransPeriodFrom.Enabled = false;
                    this.lblTransPeriodTo.Enabled = false;
                    this.txtTransPeriodTo.Enabled = false;
                    this.lblTransactionDate.Enabled = false;
                    this.datTransDateForm.Enabled = false;
                    this.lblTransDateTo.Enabled = false;
                    this.datTransDateTo.Enabled = false;

                    // Defaults are loaded only when one of the boxes is blank; loadTransactionNo
                    // then fills just the empty box or boxes.
                    if (this.txtTransNoFrom.Text == "" || this.txtTransNoTo.Text == "")
                    {
                        loadTransactionNo();
                    }
                }
                else if (this.chkTransactionNo.Checked == false && this.chkPeriod.Checked == false && this.chkDate.Checked == false)
                {
                    this.chkPeriod.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including database errors raised from loadTransactionNo, is reduced
                // to this message with GlobalVeriables.CompanyName as the caption; the exception
                // details are not shown.
                XtraMessageBox.Show(@"An error occurred while validating transaction number.", @GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
