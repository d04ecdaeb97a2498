/*
 * Collects a range of template codes and three yes/no options, turns the matching journal template
 * lines into a flat, string-only table of report rows, and shows it in TemplateListingReport. On
 * load, both range boxes are filled with the first and last Name that add.getTemplateList()
 * returns. Each code box is looked up in tblTemplHeader when it loses focus, and a failed lookup
 * opens the SearchProduct dialog, which hands its pick back through
 * GlobalVeriables.dorrevikAttachmentCode. The OK handler repeats both lookups, fills blank bounds
 * from the list, then builds the table. Every handler shares the same objNLProp and add instances.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Image = System.Drawing.Image;

namespace ZalmeNia.Presentation_Layar
{
    public partial class TemplateListingOption : DevExpress.XtraEditors.XtraForm
    {
        #region Constructor
        public TemplateListingOption()
        {
            // Creates the controls and hooks up the Load, Leave, Click and CheckedChanged handlers
            // below, so none of them can run before this call.
            InitializeComponent();
        }
        #endregion

        #region Global Declaraction
        /// <summary>
        /// Used only for existence checks: IsExist takes a full select statement and returns
        /// whether it found a row.
        /// </summary>
        NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Supplies the template list, the listing details for a range and the account description
        /// for each detail line.
        /// </summary>
        AddJournalEntry add = new AddJournalEntry();
        #endregion

        #region Form Events
        /// <summary>
        /// Pre-fills the range with the first and last Name in the returned order, so pressing OK
        /// at once covers the whole list. With a null DataSet or no rows, both boxes stay empty.
        /// </summary>
        private void TemplateListingOption_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;              
                DataSet dsTemplate = null;
                dsTemplate = add.getTemplateList();

                if (dsTemplate != null && dsTemplate.Tables[0].Rows.Count > 0)
                {
                    // With one row, the else branch would pick row 0 for both boxes too, so both
                    // branches give the same result here.
                    if (dsTemplate.Tables[0].Rows.Count == 1)
                    {
                        txtTempNameFrom.Text = dsTemplate.Tables[0].Rows[0]["Name"].ToString();
                        txtTempNameTo.Text = dsTemplate.Tables[0].Rows[0]["Name"].ToString();
                    }
                    else
                    {
                        txtTempNameFrom.Text = dsTemplate.Tables[0].Rows[0]["Name"].ToString();
                        txtTempNameTo.Text = dsTemplate.Tables[0].Rows[dsTemplate.Tables[0].Rows.Count - 1]["Name"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends up here, including a DataSet with no tables. The details are
                // dropped and only this message is shown.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks the typed code against tblTemplHeader when focus leaves the box. Text that is
        /// blank or only spaces is skipped, so the box can be left empty and the OK handler falls
        /// back to the first template.
        /// </summary>
        private void txtTempNameFrom_Leave(object sender, EventArgs e)
        {
            try
            {

                if (txtTempNameFrom.Text.Trim() != string.Empty)
                {
                    // Doubling each apostrophe keeps the code inside the quoted SQL literal. The
                    // designer mask already rejects quote characters when typing.
                    string cmdText = "select * from tblTemplHeader where strTemplCode = '" + txtTempNameFrom.Text.Replace("'", "''") + "'";
                    bool isExist = false;
                    isExist = objNLProp.IsExist(cmdText);
                    if (!isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Template name is not available.", GlobalVeriables.CompanyName);
                        // On a miss, the search dialog opens at once. If nothing is picked there,
                        // the unknown code stays in the box, and the OK handler rejects it later.
                        btnSearchTempFrom_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating template name.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Opens SearchProduct in template mode and copies the chosen code into the From box. The
        /// static IsTemplateList flag is set before the form is built so that the dialog sees it
        /// from the start.
        /// </summary>
        private void btnSearchTempFrom_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct.IsTemplateList = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.ShowDialog();
                // The dialog returns its choice only through this shared global. A null or blank
                // value means nothing was picked, and the box keeps its text.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtTempNameFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    // Focus and SelectAll let the next keystroke replace the pick. When focus
                    // leaves the box again, txtTempNameFrom_Leave looks up the picked code.
                    txtTempNameFrom.Focus();
                    txtTempNameFrom.SelectAll();
                }
                // The shared globals and the flag are cleared so that a later search, from this
                // form or another, does not start from this pick or stay in template mode.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsTemplateList = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching template name.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like txtTempNameFrom_Leave, but for the upper bound of the range, and falls back
        /// to the To search.
        /// </summary>
        private void txtTempNameTo_Leave(object sender, EventArgs e)
        {
            try
            {

                if (txtTempNameTo.Text.Trim() != string.Empty)
                {
                    string cmdText = "select * from tblTemplHeader where strTemplCode = '" + txtTempNameTo.Text.Replace("'", "''") + "'";
                    bool isExist = false;
                    isExist = objNLProp.IsExist(cmdText);
                    if (!isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Template name is not available.", GlobalVeriables.CompanyName);
                        btnSearchTempTo_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating template name.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Works like btnSearchTempFrom_Click, but writes the pick into the To box.
        /// </summary>
        private void btnSearchTempTo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SearchProduct.IsTemplateList = true;
                SearchProduct frmSearch = new SearchProduct();
                frmSearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtTempNameTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    txtTempNameTo.Focus();
                    txtTempNameTo.SelectAll();
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsTemplateList = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching template name.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the caption in step with the state. The designer starts Periodic and Reversing
        /// checked with "Yes", and EachPage unchecked with "No". The catch rethrows the exception
        /// unchanged.
        /// </summary>
        private void chkPeriodicTempl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkPeriodicTempl.Checked)
                {
                    chkPeriodicTempl.Text = "Yes";
                }
                else
                {
                    chkPeriodicTempl.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same caption rule as chkPeriodicTempl_CheckedChanged, for the reversing option.
        /// </summary>
        private void chkReverseTempl_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkReverseTempl.Checked)
                {
                    chkReverseTempl.Text = "Yes";
                }
                else
                {
                    chkReverseTempl.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Same caption rule, for the new-page option. Its value only reaches the report form and
        /// is not sent to the query.
        /// </summary>
        private void chkEachPage_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkEachPage.Checked)
                {
                    chkEachPage.Text = "Yes";
                }
                else
                {
                    chkEachPage.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs the whole report: reads the options, checks the range, fills blank bounds, fetches
        /// the details, builds resultData one template block at a time, adds company settings and
        /// opens TemplateListingReport modally.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                bool includePeriodic = true, reversingJounral = true, isReportEachPage = false;
                String templFrom = string.Empty, templTo = string.Empty;

                #region Template Listing Report
                #region Parameter Declaration

                isReportEachPage = chkEachPage.Checked;
                includePeriodic = chkPeriodicTempl.Checked;
                reversingJounral = chkReverseTempl.Checked;
                #endregion
                #region Parameter Validation

                // Unlike the Leave handlers, this test does not trim, so text made only of spaces
                // is looked up, is not found, and stops the report here.
                if (txtTempNameFrom.Text != "")
                {
                    string cmdText = "select * from tblTemplHeader where strTemplCode = '" + txtTempNameFrom.Text.Replace("'", "''") + "'";
                    bool isExist = false;
                    isExist = objNLProp.IsExist(cmdText);
                    if (!isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Template name is not available.", GlobalVeriables.CompanyName);
                        txtTempNameFrom.Focus();
                        txtTempNameFrom.SelectAll();
                        // Returning leaves the form open with the bad code selected. The finally
                        // block still restores the cursor.
                        return;
                    }
                    else
                    {
                        templFrom = txtTempNameFrom.Text;
                    }
                }
                if (txtTempNameTo.Text != "")
                {
                    string cmdText = "select * from tblTemplHeader where strTemplCode = '" + txtTempNameTo.Text.Replace("'", "''") + "'";
                    bool isExist = false;
                    isExist = objNLProp.IsExist(cmdText);
                    if (!isExist)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Template name is not available.", GlobalVeriables.CompanyName);
                        txtTempNameTo.Focus();
                        txtTempNameTo.SelectAll();
                        return;
                    }
                    else
                    {
                        templTo = txtTempNameTo.Text;
                    }
                }

                // Blank bounds use the same first/last rule as Load, from a fresh list. If the
                // list has no rows, Rows[0] throws and the catch shows the report error.
                DataSet dsTemplateList = null;
                dsTemplateList = add.getTemplateList();
                if (txtTempNameFrom.Text == "")
                {
                    templFrom = dsTemplateList.Tables[0].Rows[0]["Name"].ToString();
                }
                if (txtTempNameTo.Text == "")
                {
                    if (dsTemplateList.Tables[0].Rows.Count == 1)
                    {
                        templTo = dsTemplateList.Tables[0].Rows[0]["Name"].ToString();
                    }
                    else
                    {
                        templTo = dsTemplateList.Tables[0].Rows[dsTemplateList.Tables[0].Rows.Count - 1]["Name"].ToString();
                    }
                }
                #endregion
                DataSet dsReport = null;
                // The two include flags filter the query. isReportEachPage is passed to the report
                // form only.
                dsReport = add.getTemplateListingDetails(templFrom, templTo, includePeriodic, reversingJounral);

                // Every column is a string, so label text such as "Code", "Date" and the caption
                // row can share the Account, Debit and Credit columns with codes, amounts and
                // dates.
                DataTable resultData = new DataTable();
                resultData.Columns.Add("Account", typeof(string));
                resultData.Columns.Add("AccountDescription", typeof(string));
                resultData.Columns.Add("Analysis", typeof(string));
                resultData.Columns.Add("Debit", typeof(string));
                resultData.Columns.Add("Credit", typeof(string));
                resultData.Columns.Add("Description/Payee", typeof(string));
                resultData.Columns.Add("TemplateName", typeof(string));
                resultData.AcceptChanges();


                DataTable dtList = new DataTable();
                dtList.Columns.Add("TemplateName", typeof(string));
                // Collects the distinct TemplateName values. Each becomes one row of dtList, which
                // drives the loop below and is also passed to the report.
                List<object> distinctValues = dsReport.Tables[0].DefaultView.ToTable(true, "TemplateName").Rows.Cast<DataRow>().Select(row => row["TemplateName"]).ToList();
                if (distinctValues != null && distinctValues.Count > 0)
                {
                    for (int i = 0; i < distinctValues.Count; i++)
                    {
                        DataRow drTemplateName = dtList.NewRow();
                        drTemplateName["TemplateName"] = distinctValues[i];
                        dtList.Rows.Add(drTemplateName);
                    }
                }

                if (dtList.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtList.Rows)
                    {
                        // A null or empty name gets no block, because its ToString() is empty.
                        if (dr["TemplateName"].ToString() != string.Empty)
                        {
                            // Every detail row of a template repeats its header fields, so only
                            // element 0 is read for name, flags and last posting, while the loop
                            // further down reads every element.
                            DataRow[] templateListDetail = dsReport.Tables[0].Select("TemplateName = '" + dr["TemplateName"].ToString() + "'");

                            // Add() with no arguments appends a blank spacer row. Per template the
                            // block is: blank, Code, Name, Periodic, Reversing, Last Posting,
                            // blank, caption row, one row per line, Total. With 3 lines that is 12
                            // rows.
                            resultData.Rows.Add();
                            DataRow newrowresultData1 = resultData.NewRow();
                            newrowresultData1["Account"] = "Code";
                            newrowresultData1["AccountDescription"] = dr["TemplateName"].ToString();
                            resultData.Rows.Add(newrowresultData1);

                            DataRow newrowresultData2 = resultData.NewRow();
                            newrowresultData2["Account"] = "Name";
                            newrowresultData2["AccountDescription"] = templateListDetail[0]["strTemplName"].ToString();
                            resultData.Rows.Add(newrowresultData2);

                            DataRow newrowresultData3 = resultData.NewRow();
                            newrowresultData3["Account"] = "Periodic ?";
                            String periodical = string.Empty;
                            int isPeriodic = 0;
                            // A DBNull flag gives an empty string and keeps the 0 default, so it
                            // shows "No". Any value other than 0 or 1 leaves the cell as an empty
                            // string.
                            if (templateListDetail[0]["fIsPeriodic"].ToString() != null && templateListDetail[0]["fIsPeriodic"].ToString().Trim() != "")
                            {
                                isPeriodic = Convert.ToInt32(templateListDetail[0]["fIsPeriodic"]);
                            }
                            if (isPeriodic == 0)
                            {
                                periodical = "No";
                            }
                            else if (isPeriodic == 1)
                            {
                                periodical = "Yes";
                            }
                            newrowresultData3["AccountDescription"] = periodical;
                            resultData.Rows.Add(newrowresultData3);

                            DataRow newrowresultData4 = resultData.NewRow();
                            newrowresultData4["Account"] = "Reversing ?";
                            String reversing = string.Empty;
                            int isReversing = 0;
                            // Same 0/1 mapping as the periodic flag, read from fIsReversing.
                            if (templateListDetail[0]["fIsReversing"].ToString() != null && templateListDetail[0]["fIsReversing"].ToString().Trim() != "")
                            {
                                isReversing = Convert.ToInt32(templateListDetail[0]["fIsReversing"]);
                            }
                            if (isReversing == 0)
                            {
                                reversing = "No";
                            }
                            else if (isReversing == 1)
                            {
                                reversing = "Yes";
                            }
                            newrowresultData4["AccountDescription"] = reversing;
                            resultData.Rows.Add(newrowresultData4);

                            DataRow newrowresultData5 = resultData.NewRow();
                            newrowresultData5["Account"] = "Last Posting :";
                            // For period 3, the text reads "Period/Year 3/" followed by the year.
                            // The date, if present, goes under Debit, with "Date" in the Analysis
                            // cell beside it.
                            newrowresultData5["AccountDescription"] = "Period/Year " + templateListDetail[0]["intLastPostPeriod"].ToString() + "/" + templateListDetail[0]["intLastPostYear"].ToString();
                            newrowresultData5["Analysis"] = "Date";
                            if (templateListDetail[0]["datLastPostDate"].ToString() != null && templateListDetail[0]["datLastPostDate"].ToString() != "")
                            {
                                // The short-date format follows the current culture. An empty
                                // value leaves the cell blank.
                                newrowresultData5["Debit"] = Convert.ToDateTime(templateListDetail[0]["datLastPostDate"]).ToShortDateString();
                            }
                            resultData.Rows.Add(newrowresultData5);
                            // A blank row separates the header block from the column-caption row
                            // that follows.
                            resultData.Rows.Add();
                            DataRow newrowresultData6 = resultData.NewRow();
                            newrowresultData6["Account"] = "Account";
                            newrowresultData6["AccountDescription"] = "Account Description";
                            newrowresultData6["Analysis"] = "Analysis";
                            newrowresultData6["Debit"] = "Debit";
                            newrowresultData6["Credit"] = "Credit";
                            newrowresultData6["Description/Payee"] = "Description/Payee";
                            newrowresultData6["TemplateName"] = "TemplateName";
                            resultData.Rows.Add(newrowresultData6);

                            // Each line amount is rounded to 2 places, away from zero, before it
                            // is added. So two lines of 10.005 total 20.02, where rounding the raw
                            // sum would give 20.01. A blank amount makes Convert.ToDecimal throw,
                            // and the whole report stops with the error message.
                            decimal tempDrTotal = 0.00M;
                            decimal tempCrTotal = 0.00M;
                            for (int i = 0; i < templateListDetail.Length; i++)
                            {
                                DataRow newrowresultData = resultData.NewRow();
                                newrowresultData["Account"] = templateListDetail[i]["strNlAccCode"].ToString();
                                string strDesc = string.Empty;
                                // Gets one description per detail line, looked up by the account
                                // code just stored.
                                strDesc = add.GetDescription(newrowresultData["Account"].ToString());
                                newrowresultData["AccountDescription"] = strDesc;
                                newrowresultData["Analysis"] = templateListDetail[i]["strAnalCode"].ToString();
                                newrowresultData["Debit"] = templateListDetail[i]["CurDr"].ToString();
                                tempDrTotal = tempDrTotal + Math.Round(Convert.ToDecimal(newrowresultData["Debit"]), 2, MidpointRounding.AwayFromZero);
                                newrowresultData["Credit"] = templateListDetail[i]["CurCr"].ToString();
                                tempCrTotal = tempCrTotal + Math.Round(Convert.ToDecimal(newrowresultData["Credit"]), 2, MidpointRounding.AwayFromZero);
                                newrowresultData["Description/Payee"] = templateListDetail[i]["strNarration"].ToString();
                                newrowresultData["TemplateName"] = templateListDetail[i]["TemplateName"].ToString();
                                resultData.Rows.Add(newrowresultData);
                            }
                            // The Total row fills only Analysis, Debit and Credit, so it sits
                            // under the amount columns of the caption row.
                            DataRow newrowresultDataTotal = resultData.NewRow();
                            newrowresultDataTotal["Analysis"] = "Total";
                            newrowresultDataTotal["Debit"] = Math.Round(tempDrTotal, 2, MidpointRounding.AwayFromZero);
                            newrowresultDataTotal["Credit"] = Math.Round(tempCrTotal, 2, MidpointRounding.AwayFromZero);
                            resultData.Rows.Add(newrowresultDataTotal);
                        }
                    }
                    // Marks all built rows as unchanged before the table is handed to the report.
                    resultData.AcceptChanges();
                }




                NLAccountList objNLSettings = new NLAccountList();
                DataSet dsCompany = null;
                dsCompany = objNLSettings.getNLSettings();
                String CompName = string.Empty, labelRange = string.Empty, lblDate = string.Empty, LastJrnlNo = string.Empty;
                // Company name and last journal number come from the first settings row. A null
                // curLastJrnlNo makes Convert.ToInt32 throw and cancels the report.
                if (dsCompany != null && dsCompany.Tables[0].Rows.Count > 0)
                {
                    CompName = dsCompany.Tables[0].Rows[0]["strCompName"].ToString();
                    LastJrnlNo = Convert.ToInt32(dsCompany.Tables[0].Rows[0]["curLastJrnlNo"]).ToString();
                }

                lblDate = System.DateTime.Today.ToShortDateString();

                // Range Of Template From - To
                labelRange = "Template " + templFrom + " To " + templTo;



                // The report receives the distinct names, the raw detail DataSet and the built
                // table together, and ShowDialog keeps this form waiting until it closes.
                TemplateListingReport frm1 = new TemplateListingReport();
                frm1.dtList = dtList;
                frm1.dsReport = dsReport;
                frm1.dtData = resultData;
                frm1.isReportEachPage = isReportEachPage;
                frm1.CompName = CompName;
                frm1.labelRange = labelRange;
                frm1.lblDate = lblDate;
                frm1.LastJrnlNo = LastJrnlNo;
                frm1.ReportName = "Template Listing Report";
                frm1.ShowDialog();
                #endregion
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Close ends the dialog and Dispose releases its controls at once, including the image
        /// collection held by the components container.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                #region Close Form

                this.Close();
                this.Dispose();
                #endregion

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        #endregion
    }
}
