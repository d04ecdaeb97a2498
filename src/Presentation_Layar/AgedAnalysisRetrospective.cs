/*
 * Collects options for a retrospective aged-balance report on the purchase or sales ledger, chosen
 * by GlobalVeriables.ModuleType "PL" or "SL", then rebuilds ageing tables through AgeingProperties
 * and shows the result in a FastReport report. The Load handler reads ledger and nominal settings
 * into two form-level data sets that every later step reads, fills the sort list and seeds the
 * dates. Choosing Date or Period in "Report by" swaps which date or period editors are shown, and
 * the period boxes are normalised and range-checked when they lose focus. OK runs fillAgeingData,
 * which works out six ageing boundaries, clears and refills one working table picked by the sort
 * and detail options, and reads it back. setReportDataForAgeing turns those rows into a report
 * table, and reportAgeSummPrepare binds that table and its totals to the loaded template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using FastReport;
using DevExpress.XtraEditors.Mask;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisRetrospective : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// dsSLPLSettings holds the settings of the current ledger and dsNlSettings those of the
        /// nominal ledger; both are filled in the Load handler, and later methods read
        /// Tables[0].Rows[0] of each directly, so they depend on Load having run and on a row being
        /// present.
        /// </summary>
        DataSet dsSLPLSettings, dsNlSettings;
        /// <summary>
        /// One report instance serves the whole life of the form; each OK press loads a template
        /// into it again before data is registered and the report is shown.
        /// </summary>
        Report report = new Report();

        /// <summary>
        /// Only builds the designer controls; settings, sort entries and default dates are filled
        /// later by the Load handler.
        /// </summary>
        public AgedAnalysisRetrospective()
        {
            InitializeComponent();
           

        }

        #region  --- Events ---
        /// <summary>
        /// Reads the settings for the current module, offers the sort options those settings allow,
        /// and puts default report and payment dates into the date editors.
        /// </summary>
        private void AgedAnalysisRetrospective_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Helper objects whose methods read the SL, PL and nominal ledger settings.
                StockProperties dorrevikProperties = new StockProperties();
                POPProperties popProperties = new POPProperties();
                AddJournalEntry journalEntry = new AddJournalEntry();

                // Nominal settings supply the number of periods and the last journal number used
                // when the report is built.
                dsNlSettings = journalEntry.getNLSettings();

                // Collects the local analysis name shown as a third sort option; it stays empty
                // unless all three checks below pass.
                String asAtPrintDate = "";

                // Only "PL" and "SL" load ledger settings; any other module type leaves
                // dsSLPLSettings unassigned, and the next access to it ends in the catch block.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    dsSLPLSettings = popProperties.getPLSettings();
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    dsSLPLSettings = dorrevikProperties.getSLSettings();
                }

                //Get ANAL headings
                if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                {
                    // The local analysis name is taken only when analysis is not bypassed, a
                    // secondary analysis is required, and the name is not empty.
                    if (!Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]))
                    {
                        if (Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsReqSecAnal"]))
                        {
                            if (dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString() != "")
                            {
                                asAtPrintDate = dsSLPLSettings.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                            }
                        }
                    }

                }


                // The order of the sort entries matters: index 0 is Account, index 1 Product Group
                // and index 2 the local analysis name, and fillAgeingData maps indices 1 and 2 to
                // the columns strProdGroupCode and strLocalAnalCode.
                cboSortBy.Properties.Items.Add("Account");
                // Unlike the block above, this reads Rows[0] without first checking the row count,
                // so it needs a settings row to be present.
                if (!Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsBypassAnal"]))
                {
                    cboSortBy.Properties.Items.Add("Product Group");
                    if (asAtPrintDate != "")
                    {
                        cboSortBy.Properties.Items.Add(asAtPrintDate);
                    }

                }

                // Today's date is the default for both editors; it is overwritten below whenever a
                // settings row exists.
                datReportDate.Text = DateTime.Now.ToShortDateString();
                datPaymentDate.Text = DateTime.Now.ToShortDateString();

                if (dsSLPLSettings.Tables[0].Rows.Count > 0)
                {
                    // When the login default-date setting is "A" and the settings row has a
                    // non-blank datAsAtDate, both report and payment dates take that as-at date;
                    // in every other case they show today's date in short form.
                    if ((GlobalVeriables.DefaultDateinLoginScreen != null) && (GlobalVeriables.DefaultDateinLoginScreen != "") && (GlobalVeriables.DefaultDateinLoginScreen == "A") && dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"].ToString().Trim() != "")
                    {
                        datReportDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                        datPaymentDate.Text = Convert.ToDateTime(dsSLPLSettings.Tables[0].Rows[0]["datAsAtDate"]).ToShortDateString();
                    }
                    else
                    {
                        datReportDate.Text = DateTime.Today.ToShortDateString();
                        datPaymentDate.Text = DateTime.Now.ToShortDateString();
                    }

                }

                // Selects Account, so an untouched form reports by account.
                cboSortBy.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // Any failure shows one generic message and leaves the form open with whatever was
                // filled before the error.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Index 0 of "Report by" is Date and index 1 is Period, as set in the designer. The date
        /// editors and the period text boxes sit at the same positions, so only one pair is made
        /// visible at a time, and the labels and group caption change to match.
        /// </summary>
        private void cboReportBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (cboReportBy.SelectedIndex == 0)
                {
                    lblReportDate.Text = "Aged balance report date";
                    lblPaymentDate.Text = "Include payments up to date";
                    groupControl1.Text = "Report Dates";

                    datReportDate.Visible = true;
                    datPaymentDate.Visible = true;
                    
                    txtReportPeriod.Visible = false;
                    txtPaymentPeriod.Visible = false;

                    // Switching back to Date always resets both dates to today, so an as-at date
                    // set in Load is not restored here.
                    datPaymentDate.Text = DateTime.Now.ToShortDateString();
                    datReportDate.Text = DateTime.Now.ToShortDateString();

                }
                else
                {
                    lblReportDate.Text = "Aged balance report period";
                    lblPaymentDate.Text = "Include payments up to period";
                    groupControl1.Text = "Report Periods";

                    datReportDate.Visible = false;
                    datPaymentDate.Visible = false;

                    txtReportPeriod.Visible = true;
                    txtPaymentPeriod.Visible = true;

                    // The default period is the current ledger period padded to two digits, a
                    // slash, then the nominal year; for example sngCrntPeriod 3 and sngNLYearNo
                    // 2030 give "03/2030", the seven-character form that the Leave handlers and
                    // validatePeriod expect.
                    txtReportPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                    txtPaymentPeriod.Text = dsSLPLSettings.Tables[0].Rows[0]["sngCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dsSLPLSettings.Tables[0].Rows[0]["sngNLYearNo"].ToString();

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing report settings.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks only that the report date or period for the chosen mode is filled; the payment
        /// field is not checked here. Any exception rethrown by fillAgeingData ends in the catch
        /// below with a single message.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Index 0 is Date mode, so an empty report date stops here with focus returned to
                // the date editor.
                if (cboReportBy.SelectedIndex == 0 && datReportDate.Text == "")
                {
                    XtraMessageBox.Show("Ageing report date should be entered.", GlobalVeriables.CompanyName);
                    datReportDate.Focus();
                    return;
                }

                // Index 1 is Period mode; an empty report period stops here the same way.
                if (cboReportBy.SelectedIndex == 1 && txtReportPeriod.Text == "")
                {
                    XtraMessageBox.Show("Ageing report period should be entered.", GlobalVeriables.CompanyName);
                    txtReportPeriod.Focus();
                    return;
                }


                fillAgeingData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Closes and then disposes the form, so it cannot be shown again after Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalises the report period to "PP/YYYY" and checks it, in order: the text is first
        /// rebuilt if it is not seven characters, then a two-digit year is widened to four, then
        /// the period number is checked against the ledger's period count, and last the report and
        /// payment periods are compared.
        /// </summary>
        private void txtReportPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Moving focus to Cancel skips every check, so the user can leave the form without
                // correcting the period.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int period = 0;
                int year = 0;

                // Rebuilds a text that is not seven characters long: the period is padded to two
                // digits and a one-digit year to two. For example "3/5" becomes "03/05" and "3/30"
                // becomes "03/30"; an empty side of the slash becomes 0, so "/30" becomes "00/30".
                if (txtReportPeriod.Text.Trim() != "" && txtReportPeriod.Text.Length != 7)
                {
                    string[] strPeriod = txtReportPeriod.Text.Split('/');
                    if (strPeriod[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(strPeriod[0]);
                    }

                    if (strPeriod[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(strPeriod[1]);
                    }

                    txtReportPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                // A two-digit year is widened against the current year. If the current year is
                // 2030, yr is 30 and the cut-off is 42: "05/45" becomes "05/1945", while "05/41"
                // becomes "05/2041".
                if (txtReportPeriod.Text != "" && txtReportPeriod.Text != null && txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int yr = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf("/") + 1)) > yr + 12)
                    {
                        txtReportPeriod.Text = txtReportPeriod.Text.Substring(0, txtReportPeriod.Text.IndexOf("/") + 1) + "19" + txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtReportPeriod.Text = txtReportPeriod.Text.Substring(0, txtReportPeriod.Text.IndexOf("/") + 1) + "20" + txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtReportPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtReportPeriod.Focus();
                    txtReportPeriod.SelectAll();
                    return;
                }

                // Period numbers from 1 up to getNoOfPeriods are allowed; with a count of 12,
                // "00/2030" and "13/2030" are both rejected here.
                if (txtReportPeriod.Text != "" && txtReportPeriod.Text != null && txtReportPeriod.Text.Length == 7)
                {

                    period = Convert.ToInt32(txtReportPeriod.Text.Split('/')[0]);
                    var journalEntry = new AddJournalEntry();

                    if (period > journalEntry.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + journalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtReportPeriod.Focus();
                        return;
                    }
                }

                // validatePeriod fails when the report period comes after the payment period, and
                // the message is shown either way.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    // The active control's parent is compared with the payment period editor's
                    // name; when focus is already moving into that editor, the focus is left there
                    // instead of being pulled back.
                    if (this.ActiveControl.Parent.Name == "txtPaymentPeriod")
                    {
                        return;
                    }
                    txtReportPeriod.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Does the same normalising and checks as the report-period Leave handler, but for the
        /// payment period, and gives way in the same manner when focus is moving into the report
        /// period editor.
        /// </summary>
        private void txtPaymentPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int period = 0;
                int year = 0;

                // Texts other than seven characters are rebuilt the same way, for example "4/31"
                // becomes "04/31".
                if (txtPaymentPeriod.Text.Trim() != "" && txtPaymentPeriod.Text.Length != 7)
                {
                    string[] strPeriod = txtPaymentPeriod.Text.Split('/');
                    if (strPeriod[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(strPeriod[0]);
                    }

                    if (strPeriod[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(strPeriod[1]);
                    }

                    txtPaymentPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                // Two-digit years are widened by the same rule of the current two-digit year plus
                // 12.
                if (txtPaymentPeriod.Text != "" && txtPaymentPeriod.Text != null && txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int yr = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                    if (txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf("/") + 1)) > yr + 12)
                    {
                        txtPaymentPeriod.Text = txtPaymentPeriod.Text.Substring(0, txtPaymentPeriod.Text.IndexOf("/") + 1) + "19" + txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPaymentPeriod.Text = txtPaymentPeriod.Text.Substring(0, txtPaymentPeriod.Text.IndexOf("/") + 1) + "20" + txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPaymentPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtPaymentPeriod.Focus();
                    txtPaymentPeriod.SelectAll();
                    return;
                }

                // The payment period must also lie between 1 and the ledger's period count.
                if (txtPaymentPeriod.Text != "" && txtPaymentPeriod.Text != null && txtPaymentPeriod.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtPaymentPeriod.Text.Split('/')[0]);
                    var journalEntry = new AddJournalEntry();

                    if (period > journalEntry.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + journalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtPaymentPeriod.Focus();
                        return;
                    }
                }

                // On a failed range check the message is shown, and focus returns here unless the
                // user is moving into the report period editor.
                if (!validatePeriod())
                {
                    XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                    if (this.ActiveControl.Parent.Name == "txtReportPeriod")
                    {
                        return;
                    }
                    txtPaymentPeriod.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion

        #region --- Functions ---

        /// <summary>
        /// Returns false only when both period boxes are filled and the report period is later than
        /// the payment period. For example report "05/2030" with payment "03/2030" fails on the
        /// period in the same year, and report "01/2031" with payment "12/2030" fails on the year;
        /// if either box is empty the result is true.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool valid = true;

                if (txtReportPeriod.Text != "" && txtPaymentPeriod.Text != "")
                {
                    int rptPeriod = 0, rptYear = 0;
                    int pymtPeriod = 0, pymtYear = 0;

                    // The period is the text before the slash and the year the text after it, both
                    // read as integers, so a two-digit year and a four-digit year compare as
                    // different numbers.
                    rptPeriod = Convert.ToInt32(txtReportPeriod.Text.Substring(0, txtReportPeriod.Text.IndexOf('/')));
                    rptYear = Convert.ToInt32(txtReportPeriod.Text.Substring(txtReportPeriod.Text.IndexOf('/') + 1));

                    pymtPeriod = Convert.ToInt32(txtPaymentPeriod.Text.Substring(0, txtPaymentPeriod.Text.IndexOf('/')));
                    pymtYear = Convert.ToInt32(txtPaymentPeriod.Text.Substring(txtPaymentPeriod.Text.IndexOf('/') + 1));

                    if ((rptYear == pymtYear && rptPeriod > pymtPeriod) || (rptYear > pymtYear))
                    {
                        valid = false;
                    }
                }

                return valid;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void setAgePeriod(int period, int year, int interval)
        {
        }

        /// <summary>
        /// Builds and shows the report in steps: work out six ageing boundaries, get their
        /// headings, clear the working table the options select, run six bucket queries into it,
        /// read it back, then turn it into report data and show the matching template.
        /// </summary>
        private void fillAgeingData()
        {
            try
            {
                bool isMonthlyAge = false;
                String strAgeMethod = "";
                String strPeriod1 = "",
                        strPeriod2 = "",
                        strPeriod3 = "",
                        strPeriod4 = "",
                        strPeriod5 = "",
                        strPeriod6 = "";

                AgeingProperties agingProperties = new AgeingProperties();

                // In Date mode the monthly flag and ageing method come from the ledger settings,
                // and getAgeingDates derives the six boundaries from the report date and the five
                // sngAgePeriod intervals.
                if (cboReportBy.SelectedIndex == 0)
                {
                    isMonthlyAge = Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsReqMonthlyAge"]);
                    strAgeMethod = dsSLPLSettings.Tables[0].Rows[0]["strAgeMethod"].ToString();

                    //Get Ageing Period/Date

                    agingProperties.getAgeingDates(cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text,
                        Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod1"]),
                        Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod2"]),
                        Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod3"]),
                        Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod4"]),
                        Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod5"]),
                        isMonthlyAge, strAgeMethod, out strPeriod1, out strPeriod2, out strPeriod3, out strPeriod4, out strPeriod5, out strPeriod6);
                }
                else
                {
                    // Period mode always uses method "I" without monthly ageing. The first
                    // boundary is the report period itself, and each next one is one period
                    // earlier, wrapping to the last period of the year before.
                    isMonthlyAge = false;
                    strAgeMethod = "I";

                    strPeriod1 = txtReportPeriod.Text;

                    // Assumes the normalised "PP/YYYY" form; the period is the first two
                    // characters and the year is everything after the slash.
                    int period = Convert.ToInt32(strPeriod1.Substring(0, 2));
                    int year = Convert.ToInt32(strPeriod1.Substring(strPeriod1.IndexOf("/") + 1));

                    for (int i = 1; i <= 5; i++)
                    {
                        period--;

                        if (period > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                        {
                            period = 1;
                            year = year + 1;
                        }
                        // Wrap example with intNoOfPeriods 12 and report period "02/2030": the
                        // boundaries become "01/2030", "12/2029", "11/2029", "10/2029" and
                        // "09/2029".
                        if (period < 1)
                        {
                            period = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                            year = year - 1;
                        }


                        switch (i)
                        {
                            case 1:
                                strPeriod2 = period.ToString().PadLeft(2, '0') + "/" + year.ToString();
                                break;
                            case 2:
                                strPeriod3 = period.ToString().PadLeft(2, '0') + "/" + year.ToString();
                                break;
                            case 3:
                                strPeriod4 = period.ToString().PadLeft(2, '0') + "/" + year.ToString();
                                break;
                            case 4:
                                strPeriod5 = period.ToString().PadLeft(2, '0') + "/" + year.ToString();
                                break;
                            case 5:
                                strPeriod6 = period.ToString().PadLeft(2, '0') + "/" + year.ToString();
                                break;
                        }
                    }
                }


                //Get Ageing Headings.
                String strHead1 = "", strHead2 = "", strHead3 = "", strHead4 = "", strHead5 = "", strHead6 = "";

                // Headings for the six columns use the same five intervals, the Date or Period
                // mode, the monthly flag and the ageing method as the boundaries above.
                agingProperties.getAgeingHeaderDesc(cboReportBy.SelectedIndex == 0 ? true : false,
                    Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod1"]),
                    Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod2"]),
                    Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod3"]),
                    Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod4"]),
                    Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod5"]),
                    isMonthlyAge, strAgeMethod, true,
                    out strHead1, out strHead2, out strHead3, out strHead4, out strHead5, out strHead6);


                //Delete uncessary records.
                String strSqlStmnt = "";
                String strTableName = "", strMasterTbl = "";

                // The module picks the ageing table and the master table: tblPLAgeing with
                // tblPLCustomerMaster for "PL", or tblAgeing with tblCustomerMaster for "SL".
                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTableName = "tblPLAgeing";
                    strMasterTbl = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTableName = "tblAgeing";
                    strMasterTbl = "tblCustomerMaster";
                }


                // Exactly one of three working tables is used. A summary by account uses the
                // module's ageing table, which is cleared and then passed with the master table to
                // insertAllCust. Any analysis sort uses tblAnalAgeing whatever the detail box
                // says, since that branch is tested before the detail branch. A detail report by
                // account uses tblAgeingTranDetail.
                if (!chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    agingProperties.deleteEntries(strTableName);
                    agingProperties.insertAllCust(strTableName, strMasterTbl);
                }
                else if (cboSortBy.SelectedIndex != 0)
                {
                    agingProperties.deleteEntries("tblAnalAgeing");
                }
                else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    agingProperties.deleteEntries("tblAgeingTranDetail");
                }

                //Generate Ageing Sql Query and Update to Report Data Table.
                for (int i = 1; i <= 6; i++)
                {
                    // One statement is built for each bucket i from 1 to 6, using the mode,
                    // method, report and payment texts, the detail and analysis flags, all six
                    // boundaries and the zero-balance flag; each is applied to the working table
                    // chosen above.
                    strSqlStmnt = agingProperties.buildRetroSQLQuery(cboReportBy.SelectedIndex == 0 ? true : false,
                        isMonthlyAge, strAgeMethod,
                        cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text,
                        cboReportBy.SelectedIndex == 0 ? datPaymentDate.Text : txtPaymentPeriod.Text,
                        true, i, chkShowDetail.Checked, cboSortBy.SelectedIndex != 0,
                        strPeriod1, strPeriod2, strPeriod3, strPeriod4, strPeriod5, strPeriod6, chkZeroBal.Checked);



                    if (!chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                    {
                        agingProperties.updateDataTbl(i, strSqlStmnt, strTableName);
                    }
                    else if (cboSortBy.SelectedIndex != 0)
                    {
                        String strAnalCode = "";

                        // Sort index 1 maps to the product group column and index 2 to the local
                        // analysis column, matching the order of entries added in Load.
                        if (cboSortBy.SelectedIndex == 1)
                        {
                            strAnalCode = "strProdGroupCode";
                        }
                        else if (cboSortBy.SelectedIndex == 2)
                        {
                            strAnalCode = "strLocalAnalCode";
                        }

                        agingProperties.updateAgeingAnalTbl(i, strSqlStmnt, strAnalCode);
                    }
                    else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                    {
                        // Detail updates also pass the fIsShowNegInAge setting from the ledger
                        // settings.
                        var IsShowNegInAge = Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsShowNegInAge"]);
                        agingProperties.updateAgeingTranDetailTbl(i, strSqlStmnt, IsShowNegInAge);
                    }
                }


                // Reads back the same working table that the three branches above cleared and
                // filled.
                DataSet rptDs = null;
                if (!chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    rptDs = agingProperties.getReportData(strTableName);
                }
                else if (cboSortBy.SelectedIndex != 0)
                {
                    rptDs = agingProperties.getReportData("tblAnalAgeing");
                }
                else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    rptDs = agingProperties.getReportData("tblAgeingTranDetail");
                }

                // A missing or empty result shows "No information available." and no report is
                // opened.
                if (rptDs != null && rptDs.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = null;
                    // The nominal ledger's last journal number is printed in the report's
                    // txtLastJournalNo object.
                    int lastJrnlNo = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["curLastJrnlNo"]);
                    //Set Ageing Headings to Report and Get Report Data
                    dt = setReportDataForAgeing(rptDs, strHead1, strHead2, strHead3, strHead4, strHead5, strHead6);

                    // The template file comes from Reports\PL or Reports\SL under the program's
                    // startup folder, picked by mode: rptAgeingSummary, rptAgeingAnalSummary or
                    // rptAgeingTranDetails. All three then go through reportAgeSummPrepare, which
                    // branches again on the same options.
                    if (!chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptAgeingSummary.frx");
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptAgeingSummary.frx");
                        }

                        reportAgeSummPrepare(dt, lastJrnlNo);
                        report.Show();
                    }
                    else if (cboSortBy.SelectedIndex != 0)
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptAgeingAnalSummary.frx");
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptAgeingAnalSummary.frx");
                        }
                        reportAgeSummPrepare(dt, lastJrnlNo);
                        report.Show();
                    }
                    else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                    {
                        if (GlobalVeriables.ModuleType == "PL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\PL\rptAgeingTranDetails.frx");
                        }
                        else if (GlobalVeriables.ModuleType == "SL")
                        {
                            report.Load(Application.StartupPath + @"\Reports\SL\rptAgeingTranDetails.frx");
                        }

                        reportAgeSummPrepare(dt, lastJrnlNo);
                        report.Show();
                    }
                }
                else
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }

            }
            catch (Exception ex)
            {
                // Rethrows so the OK handler shows its error message.
                throw;
            }
        }

        /// <summary>
        /// Builds the flat table the report binds to. Each working-table row gets the account's
        /// name and credit limit, a balance summed from the transaction headers up to the report
        /// date or period, its six bucket balances, the six shared headings, and the extra columns
        /// for analysis or detail mode.
        /// </summary>
        private DataTable setReportDataForAgeing(DataSet dsReportData, String ageingDesc1, String ageingDesc2, String ageingDesc3, String ageingDesc4, String ageingDesc5, String ageingDesc6)
        {
            try
            {
                #region --- development ---

                POPProperties popProperties = new POPProperties();

                String sqlStmnt = "";
                String querySql = "";
                String strTableName = "";

                // Tests the combo text rather than the index; "Date" is item 0, so this matches
                // Date mode.
                if (((ComboBoxEdit)cboReportBy).Text == "Date")
                {
                    // The report date is written into the SQL text in month/day/year form.
                    querySql = "and datTranDate <= '" + Convert.ToDateTime(datReportDate.Text).ToString("MM/dd/yyyy") + "'";
                }
                else
                {
                    // Period mode keeps rows in the report year up to the report period, plus
                    // every row of an earlier year; "05/2030" gives "and ((sngPeriod <= 5 and
                    // intYearNo = 2030) OR intYearNo < 2030 )".
                    string period = txtReportPeriod.Text;

                    int pprd = Convert.ToInt32(period.Substring(0, 2));
                    int pyr = Convert.ToInt32(period.Substring(period.IndexOf("/") + 1));

                    querySql = "and ((sngPeriod <= " + pprd + " and intYearNo = " + pyr + ") OR intYearNo < " + pyr + " )";

                }

                if (GlobalVeriables.ModuleType == "PL")
                {
                    strTableName = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    strTableName = "tblTranHeader";
                }

                // These column names must match the [dtReportData.…] expressions set in
                // reportAgeSummPrepare.
                DataTable dt = new DataTable();
                dt.Columns.Add("CustCode", typeof(string));
                dt.Columns.Add("CustName", typeof(string));
                dt.Columns.Add("CreditLimit", typeof(Decimal));
                dt.Columns.Add("Balance", typeof(Decimal));
                dt.Columns.Add("AgeingDesc1", typeof(string));
                dt.Columns.Add("AgeingDesc2", typeof(string));
                dt.Columns.Add("AgeingDesc3", typeof(string));
                dt.Columns.Add("AgeingDesc4", typeof(string));
                dt.Columns.Add("AgeingDesc5", typeof(string));
                dt.Columns.Add("AgeingDesc6", typeof(string));
                dt.Columns.Add("AgeingBal1", typeof(Decimal));
                dt.Columns.Add("AgeingBal2", typeof(Decimal));
                dt.Columns.Add("AgeingBal3", typeof(Decimal));
                dt.Columns.Add("AgeingBal4", typeof(Decimal));
                dt.Columns.Add("AgeingBal5", typeof(Decimal));
                dt.Columns.Add("AgeingBal6", typeof(Decimal));

                // Analysis mode adds AnalCode, and detail by account adds JrnlNo, RefNo and
                // SecDocType; a summary by account adds neither.
                if (cboSortBy.SelectedIndex != 0)
                {
                    dt.Columns.Add("AnalCode", typeof(String));
                }
                else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    dt.Columns.Add("JrnlNo", typeof(String));
                    dt.Columns.Add("RefNo", typeof(String));
                    dt.Columns.Add("SecDocType", typeof(String));
                }

                decimal bal = 0.00m;

                foreach (DataRow row in dsReportData.Tables[0].Rows)
                {
                    //getCustDetails
                    DataSet dsSupplierInfo = new DataSet();
                    // "PL" reads supplier details and "SL" reads customer details; both results
                    // are expected to have strCustName and curCrLimit in their first row.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        dsSupplierInfo = popProperties.getSupplierDetails(row["strCustCode"].ToString()); ;
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        dsSupplierInfo = popProperties.getCustDetails(row["strCustCode"].ToString()); ;
                    }


                    DataRow dr = dt.NewRow();
                    dr["CustCode"] = row["strCustCode"].ToString();
                    dr["CustName"] = dsSupplierInfo.Tables[0].Rows[0]["strCustName"].ToString();
                    dr["CreditLimit"] = Convert.ToDecimal(dsSupplierInfo.Tables[0].Rows[0]["curCrLimit"]);

                    // Only the report date or period limits this sum, not the payment date; single
                    // quotes in the account code are doubled inside the SQL literal.
                    sqlStmnt = "select sum(curTotalTranAmount) as Total from " + strTableName + " where strCustCode = '" + row["strCustCode"].ToString().Replace("'", "''") + "' " + querySql; ;

                    DataSet ds = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, sqlStmnt);
                    bal = 0.00m;

                    // A missing or empty sum, as for an account with no transactions, leaves the
                    // balance at 0.00; otherwise it is rounded to two places away from zero, so
                    // 10.005 becomes 10.01.
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["Total"].ToString() != null && ds.Tables[0].Rows[0]["Total"].ToString() != "")
                            {
                                bal = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["Total"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    dr["Balance"] = bal;

                    // A blank bucket value is stored as the text "0.00", which the decimal column
                    // converts, so every bucket holds a number for the totals later.
                    if (row["AgeingBalance1"].ToString() != "")
                    {
                        dr["AgeingBal1"] = Convert.ToDecimal(row["AgeingBalance1"]);
                    }
                    else
                    {
                        dr["AgeingBal1"] = "0.00";
                    }

                    if (row["AgeingBalance2"].ToString() != "")
                    {
                        dr["AgeingBal2"] = Convert.ToDecimal(row["AgeingBalance2"]);
                    }
                    else
                    {
                        dr["AgeingBal2"] = "0.00";
                    }

                    if (row["AgeingBalance3"].ToString() != "")
                    {
                        dr["AgeingBal3"] = Convert.ToDecimal(row["AgeingBalance3"]);
                    }
                    else
                    {
                        dr["AgeingBal3"] = "0.00";
                    }

                    if (row["AgeingBalance4"].ToString() != "")
                    {
                        dr["AgeingBal4"] = Convert.ToDecimal(row["AgeingBalance4"]);
                    }
                    else
                    {
                        dr["AgeingBal4"] = "0.00";
                    }

                    if (row["AgeingBalance5"].ToString() != "")
                    {
                        dr["AgeingBal5"] = Convert.ToDecimal(row["AgeingBalance5"]);
                    }
                    else
                    {
                        dr["AgeingBal5"] = "0.00";
                    }

                    if (row["AgeingBalance6"].ToString() != "")
                    {
                        dr["AgeingBal6"] = Convert.ToDecimal(row["AgeingBalance6"]);
                    }
                    else
                    {
                        dr["AgeingBal6"] = "0.00";
                    }

                    // The same six headings go on every row so the template can bind them as row
                    // fields.
                    dr["AgeingDesc1"] = ageingDesc1;
                    dr["AgeingDesc2"] = ageingDesc2;
                    dr["AgeingDesc3"] = ageingDesc3;
                    dr["AgeingDesc4"] = ageingDesc4;
                    dr["AgeingDesc5"] = ageingDesc5;
                    dr["AgeingDesc6"] = ageingDesc6;

                    if (cboSortBy.SelectedIndex != 0)
                    {
                        dr["AnalCode"] = row["strAnalCode"].ToString();
                    }
                    else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                    {

                        // A non-blank journal number passes through Int32 before becoming text, so
                        // a stored value such as 1234.0000 shows as "1234".
                        if (row["curSLJrnlNo"].ToString() != "")
                        {
                            dr["JrnlNo"] = Convert.ToInt32(row["curSLJrnlNo"]).ToString();
                        }
                        else
                        {
                            dr["JrnlNo"] = row["curSLJrnlNo"].ToString();
                        }

                        dr["RefNo"] = row["strVouchRef"].ToString();
                        dr["SecDocType"] = row["strSecondDocType"].ToString();
                    }

                    dt.Rows.Add(dr);
                }

                dt.AcceptChanges();

                return dt;

                #endregion
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Prepares the loaded template: optionally drops zero-balance rows, works out the grand
        /// total and six bucket totals, registers the settings and report tables, and sets binding
        /// expressions and literal totals on named report objects.
        /// </summary>
        private void reportAgeSummPrepare(DataTable dtReportData, int lastJrnlNo)
        {
            try
            {
                decimal totalBalance = 0.00m;
                decimal ageingBal1 = 0.00m, ageingBal2 = 0.00m, ageingBal3 = 0.00m, ageingBal4 = 0.00m, ageingBal5 = 0.00m, ageingBal6 = 0.00m;


                //If the user want to exclude 0 balance acccounts, delete records.
                if (!chkZeroBal.Checked)
                {
                    // When zero balances are excluded, only rows with a non-blank, non-zero
                    // Balance are copied into a table of the same structure, which then replaces
                    // the original.
                    var newTbl = dtReportData.Clone();
                    foreach (DataRow row in dtReportData.Rows)
                    {
                        if (row["Balance"].ToString().Trim() != "" && Convert.ToDecimal(row["Balance"]) != 0.00m)
                        {
                            newTbl.ImportRow(row);
                        }
                    }

                    newTbl.AcceptChanges();
                    dtReportData = null;//Clears all referneces so that GC can collect and Memory can be freed.
                    dtReportData = newTbl.Copy();
                    dtReportData.AcceptChanges();
                }

                // The grand total counts each account once, taking Balance from its first row. In
                // detail mode an account with three transaction rows that each carry Balance
                // 100.00 adds 100.00, not 300.00.
                var dt = dtReportData.DefaultView.ToTable(true, new String[] { "CustCode" });
                DataTable tmpTbl = dt.Clone();
                tmpTbl.Columns.Add("Balance", typeof(decimal));
                tmpTbl.AcceptChanges();

                foreach (DataRow row in dt.Rows)
                {
                    totalBalance = 0.00m;
                    // Single quotes in the account code are doubled so the Select filter string
                    // stays valid.
                    var dr = dtReportData.Select("CustCode='" + row["CustCode"].ToString().Replace("'", "''") + "'");

                    if (dr != null)
                    {
                        if (dr.Length > 0)
                        {
                            totalBalance = Math.Round(Convert.ToDecimal(dr[0]["Balance"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    tmpTbl.Rows.Add(new object[] { row["CustCode"].ToString(), totalBalance });

                }

                tmpTbl.AcceptChanges();

                totalBalance = 0.00m;

                foreach (DataRow row in tmpTbl.Rows)
                {
                    totalBalance = totalBalance + Convert.ToDecimal(row["Balance"]);
                }

                // Bucket totals add every row, so in detail mode they sum the individual
                // transaction buckets.
                foreach (DataRow row in dtReportData.Rows)
                {
                    ageingBal1 = ageingBal1 + Convert.ToDecimal(row["AgeingBal1"]);
                    ageingBal2 = ageingBal2 + Convert.ToDecimal(row["AgeingBal2"]);
                    ageingBal3 = ageingBal3 + Convert.ToDecimal(row["AgeingBal3"]);
                    ageingBal4 = ageingBal4 + Convert.ToDecimal(row["AgeingBal4"]);
                    ageingBal5 = ageingBal5 + Convert.ToDecimal(row["AgeingBal5"]);
                    ageingBal6 = ageingBal6 + Convert.ToDecimal(row["AgeingBal6"]);
                }

                // All totals are rounded to two places, away from zero at the midpoint, before
                // they are written to the report.
                totalBalance = Math.Round(totalBalance, 2, MidpointRounding.AwayFromZero);
                ageingBal1 = Math.Round(ageingBal1, 2, MidpointRounding.AwayFromZero);
                ageingBal2 = Math.Round(ageingBal2, 2, MidpointRounding.AwayFromZero);
                ageingBal3 = Math.Round(ageingBal3, 2, MidpointRounding.AwayFromZero);
                ageingBal4 = Math.Round(ageingBal4, 2, MidpointRounding.AwayFromZero);
                ageingBal5 = Math.Round(ageingBal5, 2, MidpointRounding.AwayFromZero);
                ageingBal6 = Math.Round(ageingBal6, 2, MidpointRounding.AwayFromZero);

                // The settings table is registered as dtSLPLSettings so the header can bind the
                // company name, VAT number and company registration number.
                report.RegisterData(dsSLPLSettings.Tables[0], "dtSLPLSettings");
                report.GetDataSource("dtSLPLSettings").Enabled = true;

                TextObject txtCompName = report.FindObject("txtCompName") as TextObject;
                txtCompName.Text = "[dtSLPLSettings.strStatCompName]";


                // When the VAT number is blank, the object Text97 is cleared instead; the same is
                // done with Text96 for a blank company registration number.
                txtCompName = report.FindObject("txtVatRegNo") as TextObject;
                if (dsSLPLSettings.Tables[0].Rows[0]["strVatRegNo"].ToString() != null && dsSLPLSettings.Tables[0].Rows[0]["strVatRegNo"].ToString() != "")
                {
                    txtCompName.Text = "[dtSLPLSettings.strVatRegNo]";
                }
                else
                {
                    txtCompName = report.FindObject("Text97") as TextObject;
                    txtCompName.Text = "";
                }

                txtCompName = report.FindObject("txtCompRegNo") as TextObject;
                if (dsSLPLSettings.Tables[0].Rows[0]["strStatCompRegNo"].ToString() != null && dsSLPLSettings.Tables[0].Rows[0]["strStatCompRegNo"].ToString() != "")
                {
                    txtCompName.Text = "[dtSLPLSettings.strStatCompRegNo]";
                }
                else
                {
                    txtCompName = report.FindObject("Text96") as TextObject;
                    txtCompName.Text = "";
                }

                // The rows are registered as dtReportData and bound to the band Data1.
                report.RegisterData(dtReportData, "dtReportData");
                report.GetDataSource("dtReportData").Enabled = true;
                ((DataBand)report.FindObject("Data1")).DataSource = report.GetDataSource("dtReportData");


                // Analysis mode groups rows by AnalCode, and detail-by-account groups them by
                // CustCode and binds the journal, reference and type columns; a summary by account
                // sets no group condition here.
                if (cboSortBy.SelectedIndex != 0)
                {
                    ((GroupHeaderBand)report.FindObject("GroupHeader1")).Condition = "[dtReportData.AnalCode]";
                    TextObject txtCode = report.FindObject("txtAnalCode") as TextObject;
                    txtCode.Text = "[dtReportData.AnalCode]";
                }
                else if (chkShowDetail.Checked && cboSortBy.SelectedIndex == 0)
                {
                    ((GroupHeaderBand)report.FindObject("GroupHeader1")).Condition = "[dtReportData.CustCode]";

                    TextObject txtCode = report.FindObject("txtJrnlNo") as TextObject;
                    txtCode.Text = "[dtReportData.JrnlNo]";

                    txtCode = report.FindObject("txtRefNo") as TextObject;
                    txtCode.Text = "[dtReportData.RefNo]";

                    txtCode = report.FindObject("txtType") as TextObject;
                    txtCode.Text = "[dtReportData.SecDocType]";
                }


                TextObject txtCust = report.FindObject("txtAccCode") as TextObject;
                txtCust.Text = "[dtReportData.CustCode]";

                txtCust = report.FindObject("txtDesc") as TextObject;
                txtCust.Text = "[dtReportData.CustName]";

                txtCust = report.FindObject("txtCrLimit") as TextObject;
                txtCust.Text = "[dtReportData.CreditLimit]";


                // txtTotalBal is bound to Balance in every mode except the detail report by
                // account.
                if (!chkShowDetail.Checked || cboSortBy.SelectedIndex != 0)
                {
                    txtCust = report.FindObject("txtTotalBal") as TextObject;
                    txtCust.Text = "[dtReportData.Balance]";
                }

                // Total objects are checked for null so a template may leave them out; the other
                // named objects are used without a check.
                txtCust = report.FindObject("txtTotalBalance") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = totalBalance.ToString();
                }

                txtCust = report.FindObject("txtTotalAge1") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal1.ToString();
                }

                txtCust = report.FindObject("txtTotalAge2") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal2.ToString();
                }

                txtCust = report.FindObject("txtTotalAge3") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal3.ToString();
                }

                txtCust = report.FindObject("txtTotalAge4") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal4.ToString();
                }

                txtCust = report.FindObject("txtTotalAge5") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal5.ToString();
                }

                txtCust = report.FindObject("txtTotalAge6") as TextObject;
                if (txtCust != null)
                {
                    txtCust.Text = ageingBal6.ToString();
                }

                txtCust = report.FindObject("txtAgeBal1") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal1]";

                txtCust = report.FindObject("txtAgeBal2") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal2]";

                txtCust = report.FindObject("txtAgeBal3") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal3]";

                txtCust = report.FindObject("txtAgeBal4") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal4]";

                txtCust = report.FindObject("txtAgeBal5") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal5]";

                txtCust = report.FindObject("txtAgeBal6") as TextObject;
                txtCust.Text = "[dtReportData.AgeingBal6]";

                txtCust = report.FindObject("txtAgePeriod1") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc1]";

                txtCust = report.FindObject("txtAgePeriod2") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc2]";

                txtCust = report.FindObject("txtAgePeriod3") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc3]";

                txtCust = report.FindObject("txtAgePeriod4") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc4]";

                txtCust = report.FindObject("txtAgePeriod5") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc5]";

                txtCust = report.FindObject("txtAgePeriod6") as TextObject;
                txtCust.Text = "[dtReportData.AgeingDesc6]";

                // The header shows the report and payment date or period exactly as typed on the
                // form.
                txtCust = report.FindObject("txtReportDate") as TextObject;
                txtCust.Text = (cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text);

                txtCust = report.FindObject("txtPaytDate") as TextObject;
                txtCust.Text = (cboReportBy.SelectedIndex == 0 ? datPaymentDate.Text : txtPaymentPeriod.Text);



                txtCust = report.FindObject("txtLastJournalNo") as TextObject;
                txtCust.Text = lastJrnlNo.ToString();
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// Repeats the range check of the Leave handler, but only for seven-character text such as
        /// "03/2030".
        /// </summary>
        private void txtReportPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtReportPeriod.Text != "" && txtReportPeriod.Text != null && txtReportPeriod.Text.Length == 7)
                {

                    int period = Convert.ToInt32(txtReportPeriod.Text.Split('/')[0]);
                    var journalEntry = new AddJournalEntry();

                    if (period > journalEntry.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + journalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtReportPeriod.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The same range check for the payment period, again only on seven-character text.
        /// </summary>
        private void txtPaymentPeriod_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (txtPaymentPeriod.Text != "" && txtPaymentPeriod.Text != null && txtPaymentPeriod.Text.Length == 7)
                {
                    int period = Convert.ToInt32(txtPaymentPeriod.Text.Split('/')[0]);
                    var journalEntry = new AddJournalEntry();

                    if (period > journalEntry.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + journalEntry.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtPaymentPeriod.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        #endregion



    }
}
