/*
 * Sets up the aged analysis filter dialog when it opens. The selected aged analysis type picks the
 * layout and is stored in the shared GlobalVeriables. The retrospective path reads SL or PL
 * settings and NL settings to fill sort options and period boxes, then shrinks the dialog. The
 * summary and detailed paths switch the detail-only options off or on. Every type then records the
 * report-setting names, loads module options for the customer or supplier labels, classification
 * range, chronological allocation and as-at date, reads the landscape and multi-currency settings,
 * and shows currency range controls for foreign currency reports.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        #region Methods
        /// <summary>
        /// Reads the current selections of cmbAgedAnalysis and radioGroup1, so those must hold
        /// their intended values before this runs. It also writes AgedType, DefSettingReportName
        /// and DefSettingSubReportName into GlobalVeriables as well as fields on this form.
        /// </summary>
        private void loadform()
        {
            System.Data.DataTable new_dt = new System.Data.DataTable();
            try
            {
                // Starts from the full-size default layout with the retrospective-only controls
                // hidden. The retrospective branch below reverses these settings by calling
                // enalbledisablecontrol(false), re-showing the controls and shrinking the form.
                enalbledisablecontrol(true);
                btnOk.Location = new System.Drawing.Point(466, 450);
                btnCancel.Location = new System.Drawing.Point(553, 450);
                this.Size = new System.Drawing.Size(640, 517);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
                lblReportBy.Visible = false;
                cboReportBy.Visible = false;
                lblSortBy.Visible = false;
                cboSortBy.Visible = false;
                chkShowDetail.Visible = false;
                chkZeroBal.Visible = false;
                groupControl2.Visible = false;
                // Index 0 maps to "summury", 1 to "Detailed" and 2 to "Retrospective". Any other
                // index, such as -1, leaves AgedType at whatever value it already held, so the
                // branch taken below depends on that earlier value.
                if (cmbAgedAnalysis.SelectedIndex == 0)
                {
                    DataAccess.GlobalVeriables.AgedType = "summury";
                }
                else if (cmbAgedAnalysis.SelectedIndex == 1)
                {
                    DataAccess.GlobalVeriables.AgedType = "Detailed";
                }
                else if (cmbAgedAnalysis.SelectedIndex == 2)
                {
                    DataAccess.GlobalVeriables.AgedType = "Retrospective";
                }
                System.Data.DataTable dt;
                if (DataAccess.GlobalVeriables.AgedType == "Retrospective")
                {
                    BussinessLogic.StockProperties objSlStock = new BussinessLogic.StockProperties();
                    BussinessLogic.POPProperties objPlStock = new BussinessLogic.POPProperties();
                    BussinessLogic.AddJournalEntry objNL = new BussinessLogic.AddJournalEntry();
                    dsNlSettings = objNL.getNLSettings();
                    string strJbAnalName = "";
                    // If ModuleType is neither "PL" nor "SL", dsSLPLSettings keeps its earlier
                    // value, and every check below reads from it.
                    if (DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        dsSLPLSettings = objPlStock.getPLSettings();
                    }
                    else if (DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        dsSLPLSettings = objSlStock.getSLSettings();
                    }
                    // The local analysis name is used only when analysis is not bypassed,
                    // secondary analysis is required and the name is non-blank. For example,
                    // fIsBypassAnal false, fIsReqSecAnal true and a non-blank strLocalAnalName
                    // make that name a sort option.
                    if (dsSLPLSettings.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]) == false && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsReqSecAnal"]) == true && dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString() != "")
                    {
                        strJbAnalName = dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                    }
                    // "Account" is always the first sort option, and index 0 is selected later.
                    // "Product Group" and the local analysis name are added only when the settings
                    // row exists and analysis is not bypassed, giving one to three options.
                    cboSortBy.Properties.Items.Add("Account");
                    if (dsSLPLSettings.Tables[0].Rows.Count > 0 && Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]) == false)
                    {
                        cboSortBy.Properties.Items.Add("Product Group");
                        if (strJbAnalName != "")
                        {
                            cboSortBy.Properties.Items.Add(strJbAnalName);
                        }
                    }
                    // Both dates default to now and are overwritten below only when a settings row
                    // exists.
                    datReportDate.Text = DateTime.Now.ToShortDateString();
                    datPaymentDate.Text = DateTime.Now.ToShortDateString();
                    if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                    {
                        // Both dates come from the stored datAsAtDate only when the global
                        // DefaultDateinLoginScreen is exactly "A" and that column is non-blank.
                        // Otherwise today's date is used.
                        if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                        {
                            datReportDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                            datPaymentDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        }
                        else
                        {
                            datReportDate.Text = DateTime.Today.ToShortDateString();
                            datPaymentDate.Text = DateTime.Now.ToShortDateString();
                        }
                        // The period is shown as a zero-padded two-digit period, a slash, then the
                        // NL year number. For example, sngCrntPeriod 3 and sngNLYearNo 5 give
                        // "03/5", while period 12 stays "12". Both period boxes start with the
                        // same value.
                        txtReportPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                        txtPaymentPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                    }
                    cboSortBy.SelectedIndex = 0;
                    // Index 1 is selected for Report By. Its items are not added here, so the
                    // combo must already contain at least two entries.
                    cboReportBy.SelectedIndex = 1;
                    lblReportDate.Text = "Aged balance report period";
                    lblPaymentDate.Text = "Include payments up to period";
                    groupControl2.Text = "Report Periods";
                    // The retrospective report works on periods rather than dates, so the date
                    // editors are hidden and the period text boxes are shown in their place.
                    datReportDate.Visible = false;
                    datPaymentDate.Visible = false;
                    txtReportPeriod.Visible = true;
                    txtPaymentPeriod.Visible = true;
                    enalbledisablecontrol(false);
                    lblReportBy.Visible = true;
                    cboReportBy.Visible = true;
                    lblSortBy.Visible = true;
                    cboSortBy.Visible = true;
                    chkShowDetail.Visible = true;
                    chkShowDetail.Enabled = false;
                    chkZeroBal.Visible = true;
                    groupControl2.Visible = true;
                    btnCancel.Visible = true;
                    btnOk.Visible = true;
                    this.Text = "Aged Analysis (Retrospective)";
                    groupControl1.Visible = true;
                    // Moves the buttons and shrinks the form to the compact retrospective layout,
                    // replacing the size set at the start.
                    btnOk.Location = new System.Drawing.Point(222, 450);
                    btnCancel.Location = new System.Drawing.Point(309, 450);
                    this.Size = new System.Drawing.Size(397, 515);
                }
                else if (DataAccess.GlobalVeriables.AgedType == "summury")
                {
                    labelControl8.Enabled = false;
                    labelControl7.Enabled = false;
                    labelControl5.Enabled = false;
                    chkPrintOnSeperatePage.Enabled = false;
                    chkIsPreviousPeriod.Enabled = false;
                    chkIncPDC.Enabled = false;
                    IsAgeDetails = false;
                    chkIncSubTotal.Enabled = false;
                    labelControl6.Enabled = false;
                    this.Text = "Aged Analysis (Summary)";
                    labelControl13.Enabled = true;
                    chkFullAddress.Enabled = true;
                    labelControl14.Enabled = true;
                    chkCommentLine.Enabled = true;
                    chkFullAddress.Checked = false;
                }
                else
                {
                    labelControl8.Enabled = true;
                    labelControl7.Enabled = true;
                    labelControl5.Enabled = true;
                    chkPrintOnSeperatePage.Enabled = true;
                    chkIsPreviousPeriod.Enabled = true;
                    chkIncPDC.Enabled = true;
                    chkIncSubTotal.Enabled = true;
                    labelControl6.Enabled = true;
                    panelControl5.Enabled = true;
                    labelControl13.Enabled = true;
                    chkFullAddress.Enabled = true;
                    labelControl14.Enabled = true;
                    chkCommentLine.Enabled = true;
                    chkFullAddress.Checked = true;
                    chkCommentLine.Checked = false;
                    IsAgeDetails = true;
                    this.Text = "Aged Analysis (Detailed)";
                }
                // Report settings are keyed by "AgedAnalysis" plus a sub-name equal to AgedType.
                // For foreign currency reports that sub-name gets an "FC" prefix, so a detailed
                // foreign currency report uses "FCDetailed".
                DataAccess.GlobalVeriables.DefSettingReportName = "AgedAnalysis";
                if (isFCReport == false)
                {
                    DataAccess.GlobalVeriables.DefSettingSubReportName = DataAccess.GlobalVeriables.AgedType;
                }
                else
                {
                    DataAccess.GlobalVeriables.DefSettingSubReportName = "FC" + DataAccess.GlobalVeriables.AgedType;
                }
                // This runs for every aged type, including Retrospective. Any module other than
                // "SL" is treated as PL here: the option table, label and classification table all
                // switch together.
                if (DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    dtOptions = objStock.getSLSettings().Tables[0];
                    lblCust.Text = "Customer";
                    // The classification from/to range and its lookup buttons are disabled when
                    // the analysis master table has no rows for "CC". Otherwise they keep their
                    // current enabled state.
                    if (objSalesInvoie.getClassificationDetails("tblSlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        txtClassificationFrom.Enabled = false;
                        txtClassificationTo.Enabled = false;
                        btnClassificationFrom.Enabled = false;
                        btnClassificationTo.Enabled = false;
                    }
                }
                else
                {
                    dtOptions = objPop.getPLSettings().Tables[0];
                    lblCust.Text = "Supplier";
                    if (objSalesInvoie.getClassificationDetails("tblPlAnalMaster", "CC").Tables[0].Rows.Count < 1)
                    {
                        txtClassificationFrom.Enabled = false;
                        txtClassificationTo.Enabled = false;
                        btnClassificationFrom.Enabled = false;
                        btnClassificationTo.Enabled = false;
                    }
                }
                // The as-at date defaults to today when the option table has no rows.
                datAsAtDate.Text = DateTime.Today.ToShortDateString();
                if (dtOptions.Rows.Count > 0)
                {
                    // The blank check runs first because Convert.ToBoolean cannot convert an empty
                    // string. A blank or false value leaves the checkbox in its existing state.
                    if (dtOptions.Rows[0]["fIsAllocCrInChrono"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsAllocCrInChrono"]) == true)
                    {
                        chkChronicalOrder.CheckState = CheckState.Checked;
                    }
                    // Uses the same "A" rule as the retrospective dates, but takes the date from
                    // the module option row.
                    if (DataAccess.GlobalVeriables.DefaultDateinLoginScreen != null && DataAccess.GlobalVeriables.DefaultDateinLoginScreen != "" && DataAccess.GlobalVeriables.DefaultDateinLoginScreen == "A" && dtOptions.Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        datAsAtDate.Text = Convert.ToDateTime(dtOptions.Rows[0]["datAsAtDate"]).ToString();
                    }
                    else
                    {
                        datAsAtDate.Text = DateTime.Today.ToShortDateString();
                    }
                }
                // The landscape flag comes from the report setting matching the radioGroup1
                // selection. With no matching row, the checkbox keeps its current state.
                dt = objReportSetting.getReportSetting(radioGroup1.SelectedIndex);
                if (dt.Rows.Count > 0)
                {
                    chkIsLandsacpe.Checked = Convert.ToBoolean(dt.Rows[0]["IsLandscape"]);
                }
                // The currency group is shown, with foreign currency amounts ticked, only when NL
                // options require multi-currency. The blank check guards the Convert.ToBoolean
                // call.
                groupControl3.Visible = false;
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                if (dtNLOption.Rows.Count > 0 && dtNLOption.Rows[0]["fIsReqMultiCur"].ToString() != null && dtNLOption.Rows[0]["fIsReqMultiCur"].ToString().Trim() != "" && Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                {
                    groupControl3.Visible = true;
                    chkExFCAmt.Checked = true;
                }
                // Foreign currency reports get their own title and the currency from/to range
                // controls. The currency group and radioGroup1 are hidden even when multi-currency
                // made them visible above.
                if (isFCReport == true)
                {
                    if (DataAccess.GlobalVeriables.AgedType == "summury")
                    {
                        this.Text = "FC Aged Analysis (Summary)";
                    }
                    else
                    {
                        this.Text = "FC Aged Analysis (Detailed)";
                    }
                    lblCurrency.Visible = true;
                    txtFromCurrency.Visible = true;
                    btnFromCurrency.Visible = true;
                    lblCurrencyTo.Visible = true;
                    txtToCurrency.Visible = true;
                    btnToCurrency.Visible = true;
                    groupControl3.Visible = false;
                    radioGroup1.Visible = false;
                }
            }
            catch (Exception)
            {
                // Any exception stops the remaining setup, so the form may be left partly
                // configured. A single generic message is shown with the company name as its
                // caption.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs whether setup succeeded or failed, so the wait cursor set at the start
                // never stays in place.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        #endregion

    }
}
