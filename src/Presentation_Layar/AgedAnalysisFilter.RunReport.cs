/*
 * Runs an ageing analysis report when OK is clicked. It checks the as-at date, copies every option
 * into form fields and into objAgeing, then takes one of three paths chosen by
 * GlobalVeriables.AgedType. "Retrospective" uses a new AgeingProperties object to empty a work
 * table, refill it in six passes, read it back and show a loaded report template. "summury" takes
 * a table from objAgeing, totals seven ageing buckets, appends Totals and Percentage rows,
 * regroups the rows by currency or not, and opens AgeingReportForm. Any other value hands a detail
 * table and its distinct codes to PrepareNewAgeingDatTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using ZalmeNia.DataAccess;
using System.Configuration;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Handles the OK click. All the work runs inside one try, so any failure on any path ends
        /// at the single catch message. The finally puts the cursor back to default on every exit,
        /// including the early returns.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // These totals are declared outside the try so that the summary path can reuse them.
            // The FC layout resets them for each currency.
            decimal dblCustBalTot = 0, dblCustAge1Tot = 0, dblCustAge2Tot = 0, dblCustAge3Tot = 0,
                    dblCustAge4Tot = 0, dblCustAge5Tot = 0, dblCustAge6Tot = 0, dblCustAge7Tot = 0,
                    dblCurUnAdjTot = 0, dblCurTurnOverTot = 0, dblPercBal = 0, dblPercAge1 = 0,
                    dblPercAge2 = 0, dblPercAge3 = 0, dblPercAge4 = 0, dblPercAge5 = 0, dblPercAge6 = 0;
            
            try
            {
                // Check Report date entered

                Cursor.Current = Cursors.WaitCursor;

                // Only a completely blank date editor stops the run. The wait cursor is already
                // set at this point, and the finally restores it after this return.
                if (datAsAtDate.Text == "")
                {
                    XtraMessageBox.Show("As at Date should not be blank.", GlobalVeriables.CompanyName);
                    return;
                }

                // Both globals are cleared at the start of every run. Anything that reads them
                // afterwards sees empty values unless later code in this run sets them again.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // Find Report type
                if (chkExFCAmt.Checked == false)
                {
                    // isForeignCurrency is the inverse of chkExFCAmt: it is true when the box is
                    // unchecked.
                    isForeignCurrency = true;
                }
                else
                {
                    isForeignCurrency = false;
                }

                // Each checkbox is mirrored into a form field of the same meaning. The fields, not
                // the controls, are what get copied into objAgeing below, so they must be set
                // before that block.
                if (chkUseEcchRate.Checked)
                {
                    isUseAcutalExchRate = true;
                }
                else
                {
                    isUseAcutalExchRate = false;
                }

                if (chkShowFCCurrValue.Checked)
                {
                    isShowBaseAmountInFC = true;
                }
                else
                {
                    isShowBaseAmountInFC = false;
                }
                
                if (chkIncSubTotal.Checked)
                {
                    isShowSubTotal = true;
                }
                else
                {
                    isShowSubTotal = false;
                }

                if (chkIncPDC.Checked)
                {
                    ischkIncPDC = true;
                }
                else
                {
                    ischkIncPDC = false;
                }

                if (chkChronicalOrder.Checked)
                {
                    ischkChronicalOrder = true;
                }
                else
                {
                    ischkChronicalOrder = false;
                }

                //Save Report Setting
                if (radioGroup1.SelectedIndex == 0)
                {
                    // Index 0 of radioGroup1 saves the current choices as defaults before any data
                    // is read. The settings are therefore saved even when the report later finds
                    // no data or throws.
                    SaveDefReportSettings();
                }

                // This static flag is cleared at the end of the try only. The return on an empty
                // retrospective result and any exception leave it set to true.
                AgeingProperties.IsAgeingReports = true;
                // IsByDate is forced to false on every run, whatever any earlier run left in
                // objAgeing.
                objAgeing.IsByDate = false;

                // IsAgeDetails is passed through unchanged. This method reads it but never sets
                // it.
                objAgeing.IsAgeDetail = IsAgeDetails;

                // cmbSortBy feeds objAgeing and the summary's turnover sort. The retrospective
                // path uses cboSortBy, a different control, to pick its mode. In the summary path,
                // index 6 of cmbSortBy also triggers the TurnOver sort, so the order of its items
                // matters.
                objAgeing.indexAgeSortBy = cmbSortBy.SelectedIndex;

                // Any ModuleType other than SL or PL leaves whatever table names objAgeing already
                // held.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // The SL module works on the sales-side tables. The PL branch below swaps in
                    // the tblPL-prefixed tables of the same three roles.
                    objAgeing.tblTranMaster = "tblTranHeader";
                    objAgeing.tblCustomerMaster = "tblCustomerMaster";
                    objAgeing.tblAgeingMaster = "tblAgeing";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    objAgeing.tblTranMaster = "tblPLTranHeader";
                    objAgeing.tblCustomerMaster = "tblPLCustomerMaster";
                    objAgeing.tblAgeingMaster = "tblPLAgeing";
                }

                // The classification range is passed exactly as typed. Blank ends are not checked
                // here.
                objAgeing.strClassFrom = this.txtClassificationFrom.Text;
                objAgeing.strClassTo = this.txtClassificationTo.Text;

                // The date is passed as a short date string, so its format follows the current
                // culture.
                objAgeing.gstrAsatDate = datAsAtDate.DateTime.ToShortDateString();
                // The "analysis for" choice is passed as its combo index, so the order of that
                // combo's items is part of the contract with objAgeing.
                objAgeing.indexStatementFor = cmbAgedAnalysisFor.SelectedIndex;

                // Unlike the retrospective path, no check is made here that both ends of the
                // customer range are filled. Blank text goes to objAgeing as it is.
                objAgeing.mstrCustFrom = this.txtCustFrom.Text;
                objAgeing.mstrCustTo = this.txtCustTo.Text;

                objAgeing.isForeignCurrency = isForeignCurrency;
                objAgeing.isUseAcutalExchRate = isUseAcutalExchRate;
                objAgeing.isShowBaseAmountInFC = isShowBaseAmountInFC;
                objAgeing.isShowSubTotal = isShowSubTotal;
                objAgeing.ischkChronicalOrder = ischkChronicalOrder;
                // This option is taken straight from its checkbox rather than through a form field
                // like the flags above.
                objAgeing.chkIsIncludePrevPerItem = chkIsPreviousPeriod.Checked;

                // The literal "summury" must match exactly the value stored in AgedType. This
                // method only ever sets IsAgeingSummary to true and never sets it back to false.
                if (GlobalVeriables.AgedType == "summury")
                {
                    objAgeing.IsAgeingSummary = true;
                }

                // isFCReport is read but never set in this method. It decides the currency range
                // here and, in the summary path, whether rows are grouped per currency.
                objAgeing.isFCreport = isFCReport;
                // Outside an FC report the currency range is passed as empty strings.
                if (isFCReport)
                {
                    objAgeing.fromCurrency = this.txtFromCurrency.Text;
                    objAgeing.toCurrency = this.txtToCurrency.Text;
                }
                else
                {
                    objAgeing.fromCurrency = "";
                    objAgeing.toCurrency = "";
                }

                // These hold one row's bucket values and are reset for every row, so blank buckets
                // count as zero.
                decimal dblNo1 = 0, dblNo2 = 0, dblNo3 = 0, dblNo4 = 0, dblNo5 = 0, dblNo6 = 0, dblNo7 = 0;
                
                // The retrospective path builds its own AgeingProperties object and reads the
                // controls directly. Within this branch none of the objAgeing settings made above
                // are used.
                if (GlobalVeriables.AgedType == "Retrospective")
                {
                     // In date mode getAgeingDates fills strDate to strDate5 through out
                     // parameters. In period mode the loop below builds them from the period text.
                     bool IsMonthlyAge = false;
                    string strAgeMethodType = "", strDate = "", strDate1 = "", strDate2 = "", strDate3 = "", strDate4 = "", strDate5 = "";
                    string gstrHeading1 = "", gstrHeading2 = "", gstrHeading3 = "", gstrHeading4 = "", gstrHeading5 = "", gstrHeading6 = "";
                    
                    // The customer and classification ranges are copied into this new object
                    // before any of its methods run, so its inserts and queries can use them.
                    AgeingProperties objAgeingProperties = new AgeingProperties();
                    
                    objAgeingProperties.mstrCustFrom = this.txtCustFrom.Text;
                    objAgeingProperties.mstrCustTo = this.txtCustTo.Text;

                    objAgeingProperties.strClassFrom = this.txtClassificationFrom.Text;
                    objAgeingProperties.strClassTo = this.txtClassificationTo.Text;
                    
                    // cboReportBy index 0 selects date mode, which reads datReportDate and
                    // datPaymentDate. Any other index selects period mode, which reads
                    // txtReportPeriod and txtPaymentPeriod.
                    if (cboReportBy.SelectedIndex == 0)
                    {
                        // The settings come from the first row of dsSLPLSettings, so an empty
                        // settings table throws here.
                        IsMonthlyAge = Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsReqMonthlyAge"]);
                        // The age method is read as text and passed on unchanged.
                        // Convert.ToBoolean on a DBNull fIsReqMonthlyAge throws before this line
                        // and lands in the catch.
                        strAgeMethodType = dsSLPLSettings.Tables[0].Rows[0]["strAgeMethod"].ToString();

                        // The five age periods come from sngAgePeriod1 to sngAgePeriod5 of the
                        // first settings row, each through Convert.ToInt32, so a DBNull throws.
                        // The ternary inside always yields datReportDate here, because this branch
                        // runs only for index 0.
                        objAgeingProperties.getAgeingDates((cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod1"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod2"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod3"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod4"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod5"]), IsMonthlyAge, strAgeMethodType, out strDate, out strDate1, out strDate2, out strDate3, out strDate4, out strDate5);
                    }
                    else
                    {
                        IsMonthlyAge = false;
                        // Period mode never uses monthly ageing and always passes method type "I",
                        // whatever is in the saved settings.
                        strAgeMethodType = "I";
                        // In period mode strDate is the chosen period itself and heads the newest
                        // column. strDate1 to strDate5 step back one period each from it.
                        strDate = this.txtReportPeriod.Text;

                        // The period text must start with a two-digit month, and the year is
                        // everything after the first "/". Any other format throws, and the catch
                        // below reports it as a generic error.
                        int strMonth4 = Convert.ToInt32(strDate.Substring(0, 2));
                        // For example, "07/Y" gives month 7 and year Y, because Substring(0, 2)
                        // takes "07" and everything after the "/" is the year.
                        int strYear4 = Convert.ToInt32(strDate.Substring(strDate.IndexOf("/") + 1));

                        // This builds five earlier periods, one for each older ageing column, and
                        // writes them as two-digit month, "/", year.
                        for (int i = 1; i <= 5; i++)
                        {
                            // Each step first moves one period back. Starting from month 5 of year
                            // Y with 12 periods, the five steps give 04/Y, 03/Y, 02/Y, 01/Y and
                            // 12/(Y-1).
                            strMonth4--;
                            // The month is decremented by one before each step, so only a starting
                            // month above intNoOfPeriods + 1 can make this test true.
                            if (strMonth4 > Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]))
                            {
                                strMonth4 = 1;
                                strYear4++;
                            }
                            // Stepping back from the first period wraps to the last period of the
                            // previous year, using the ledger's period count, not a fixed 12. For
                            // example, starting at 02 of year Y with 12 periods gives strDate1 =
                            // 01/Y and strDate2 = 12/(Y-1).
                            if (strMonth4 < 1)
                            {
                                strMonth4 = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]);
                                strYear4--;
                            }
                            // The step number picks which of the five out strings to fill: step 1
                            // fills strDate1, the column nearest the report period, and step 5
                            // fills strDate5, the oldest.
                            switch (i)
                            {
                                case 1:
                                    // PadLeft keeps the month at two digits, so 4 becomes "04",
                                    // matching the two-character month that the parse above
                                    // expects.
                                    strDate1 = strMonth4.ToString().PadLeft(2, '0') + "/" + strYear4.ToString();
                                    break;
                                case 2:
                                    strDate2 = strMonth4.ToString().PadLeft(2, '0') + "/" + strYear4.ToString();
                                    break;
                                case 3:
                                    strDate3 = strMonth4.ToString().PadLeft(2, '0') + "/" + strYear4.ToString();
                                    break;
                                case 4:
                                    strDate4 = strMonth4.ToString().PadLeft(2, '0') + "/" + strYear4.ToString();
                                    break;
                                case 5:
                                    strDate5 = strMonth4.ToString().PadLeft(2, '0') + "/" + strYear4.ToString();
                                    break;
                            }
                        }
                    }

                    // The six headings are computed in both modes from the same five settings.
                    // This still reads the first dsSLPLSettings row in period mode, so that table
                    // needs a row whichever mode is chosen. The headings go to
                    // setReportDataForAgeing below.
                    objAgeingProperties.getAgeingHeaderDesc((cboReportBy.SelectedIndex == 0), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod1"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod2"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod3"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod4"]), Convert.ToInt32(dsSLPLSettings.Tables[0].Rows[0]["sngAgePeriod5"]), IsMonthlyAge, strAgeMethodType, true, out gstrHeading1, out gstrHeading2, out gstrHeading3, out gstrHeading4, out gstrHeading5, out gstrHeading6);

                    // sAgeingSQL is overwritten on each of the six passes. The two table names
                    // depend on the module.
                    string sAgeingSQL = "", strAgeingTable = "", strAgeingCustTable = "";
                    
                    // With a module type other than PL or SL, both names stay empty, and the
                    // per-customer delete, insert, update and read below all receive an empty
                    // table name.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        strAgeingTable = "tblPLAgeing";
                        strAgeingCustTable = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        strAgeingTable = "tblAgeing";
                        strAgeingCustTable = "tblCustomerMaster";
                    }

                    // The customer range is read into locals once. The same text also went into
                    // objAgeingProperties above.
                    string CustFrom=this.txtCustFrom.Text;
                    string CustTo=this.txtCustTo.Text;

                    // There are three mutually exclusive modes. No detail with sort index 0 gives
                    // a per-customer table. A sort index above 0 gives the analysis table. Detail
                    // with sort index 0 gives the transaction detail table. The same three
                    // conditions pick the update, the data source and the template further down,
                    // and all four places must stay in step. The chosen work table is emptied
                    // before the six passes refill it.
                    if (chkShowDetail.Checked == false && cboSortBy.SelectedIndex == 0)
                    {
                        objAgeingProperties.deleteEntries(strAgeingTable);

                        // A customer range is applied only when both ends are filled. Otherwise
                        // every customer is inserted.
                        if (CustFrom != "" && CustTo != "")
                        {
                            // With both ends filled, only customers from CustFrom to CustTo are
                            // placed in the work table that the six passes then update.
                            objAgeingProperties.insertCust(strAgeingTable, strAgeingCustTable, CustFrom, CustTo);
                        }
                        else
                        {
                            objAgeingProperties.insertAllCust(strAgeingTable, strAgeingCustTable);
                        }
                    }
                    else if (cboSortBy.SelectedIndex > 0)
                    {
                        // The analysis and transaction detail tables use fixed names whatever the
                        // module. No customers are inserted into them first, so their rows come
                        // only from the update passes.
                        objAgeingProperties.deleteEntries("tblAnalAgeing");
                    }
                    else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                    {
                        objAgeingProperties.deleteEntries("tblAgeingTranDetail");
                    }
                    
                    // There are six passes, one per ageing column. The pass number i goes both to
                    // the SQL builder and to the table update, so both must agree on what each
                    // number means.
                    for (int i = 1; i <= 6; i++)
                    {
                        // The query is rebuilt for each pass with the same arguments except i.
                        // Those arguments are the date-mode flag, the monthly flag, the method
                        // type, the report and payment date or period text, a literal true, the
                        // pass number, the detail flag, the analysis flag, the six column dates
                        // and the zero-balance choice. The SQL text is returned and run by the
                        // update call that follows.
                        sAgeingSQL = objAgeingProperties.buildRetroSQLQuery((cboReportBy.SelectedIndex == 0), IsMonthlyAge, strAgeMethodType, (cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text), (cboReportBy.SelectedIndex == 0 ? datPaymentDate.Text : txtPaymentPeriod.Text), true, i, chkShowDetail.Checked, (cboSortBy.SelectedIndex > 0), strDate, strDate1, strDate2, strDate3, strDate4, strDate5, chkZeroBal.Checked);

                        if (chkShowDetail.Checked == false && cboSortBy.SelectedIndex == 0)
                        {
                            // In per-customer mode, pass i writes its result into the module's
                            // ageing table filled above.
                            objAgeingProperties.updateDataTbl(i, sAgeingSQL, strAgeingTable);
                        }
                        else if (cboSortBy.SelectedIndex > 0)
                        {
                            // The analysis column name is chosen again on every pass, although it
                            // depends only on cboSortBy.
                            string strAnalType = "";
                            // Only sort indexes 1 and 2 map to an analysis column. Any higher
                            // index passes an empty strAnalType.
                            if (cboSortBy.SelectedIndex == 1)
                            {
                                strAnalType = "strProdGroupCode";
                            }
                            else if (cboSortBy.SelectedIndex == 2)
                            {
                                strAnalType = "strLocalAnalCode";
                            }
                            // Pass i writes its result into tblAnalAgeing, grouped by the chosen
                            // analysis column.
                            objAgeingProperties.updateAgeingAnalTbl(i, sAgeingSQL, strAnalType);
                        }
                        else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                        {
                            // In transaction detail mode the negative-in-age setting comes from
                            // dsSLPLSettings, while the summary path reads the same column from
                            // dtOptions. A DBNull here makes Convert.ToBoolean throw.
                            objAgeingProperties.updateAgeingTranDetailTbl(i, sAgeingSQL, Convert.ToBoolean(dsSLPLSettings.Tables[0].Rows[0]["fIsShowNegInAge"]));
                        }
                            
                    }

                    // ds stays null unless one of the three mode conditions below matches. The
                    // read uses the same table that the update passes wrote.
                    DataSet ds = null;
                               
                    if (chkShowDetail.Checked == false && cboSortBy.SelectedIndex == 0)
                    {
                        // getReportData returns a DataSet, and only its first table is checked and
                        // used below.
                        ds = objAgeingProperties.getReportData(strAgeingTable);
                    }
                    else if (cboSortBy.SelectedIndex > 0)
                    {
                        ds = objAgeingProperties.getReportData("tblAnalAgeing");
                    }
                    else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                    {
                        ds = objAgeingProperties.getReportData("tblAgeingTranDetail");
                    }   

                    // A cboSortBy SelectedIndex of -1 matches none of the three conditions. It
                    // leaves ds null and falls through to the "No information" message.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // dtReport receives the prepared table. intAgeJournal comes from the first
                        // row of dsNlSettings, so that table also needs a row here.
                        DataTable dtReport = null;

                        // This reads the last journal number from the first row of the nominal
                        // settings and passes it to report preparation.
                        int intAgeJournal = Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["curLastJrnlNo"]);

                        // setReportDataForAgeing is called the same way for all three modes. It
                        // combines the raw rows with the six column headings computed above.
                        dtReport = setReportDataForAgeing(ds, gstrHeading1, gstrHeading2, gstrHeading3, gstrHeading4, gstrHeading5, gstrHeading6);

                        // Template paths are built from the application's start-up folder, a
                        // Reports folder and a module subfolder. For a module other than PL or SL
                        // no template is loaded, and report is prepared and shown with whatever it
                        // held before.
                        if (chkShowDetail.Checked == false && cboSortBy.SelectedIndex == 0)
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                report.Load(Application.StartupPath + "\\Reports\\PL\\rptAgeingSummary.frx");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + "\\Reports\\SL\\rptAgeingSummary.frx");
                            }
                            // reportAgeSummPrepare gets the same table and journal number in all
                            // three modes. The only difference between the modes at this stage is
                            // which template file was loaded.
                            reportAgeSummPrepare(dtReport, intAgeJournal);
                            // report.Show is not a modal dialog here, unlike the summary path's
                            // ShowDialog, so the method carries on to reset the static flag.
                            report.Show();
                        }
                        else if (cboSortBy.SelectedIndex > 0)
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                // The analysis template is loaded when any sort index above 0 was
                                // chosen, matching the tblAnalAgeing data read above.
                                report.Load(Application.StartupPath + "\\Reports\\PL\\rptAgeingAnalSummary.frx");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + "\\Reports\\SL\\rptAgeingAnalSummary.frx");
                            }
                            reportAgeSummPrepare(dtReport, intAgeJournal);
                            report.Show();
                        }
                        else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                        {
                            if (GlobalVeriables.ModuleType == "PL")
                            {
                                // The transaction detail template pairs with the
                                // tblAgeingTranDetail data read above.
                                report.Load(Application.StartupPath + "\\Reports\\PL\\rptAgeingTranDetails.frx");
                            }
                            else if (GlobalVeriables.ModuleType == "SL")
                            {
                                report.Load(Application.StartupPath + "\\Reports\\SL\\rptAgeingTranDetails.frx");
                            }
                            reportAgeSummPrepare(dtReport, intAgeJournal);
                            report.Show();
                        }   
                                      
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                        return;
                    }


                }
                else if (GlobalVeriables.AgedType == "summury")
                {   
                    // get_AgeingData runs before the main query so that the query has the ageing
                    // data to work on.
                    objAgeing.get_AgeingData();

                    // gSetAgeingMainQuery returns the table this path edits in place. Each row
                    // must carry Code, Name, strCurCode, AgeingBalance1 to AgeingBalance7,
                    // custBal, curUnAdjust, TurnOver and the address, comment, contact and
                    // telephone columns used below, or the column indexer throws.
                    DataTable dtReport = objAgeing.gSetAgeingMainQuery();

                    if (dtReport.Rows.Count > 0)
                    {
                        // The running totals add up every row, whatever its currency. For example,
                        // two rows with AgeingBalance1 of 100 and 40 leave dblCustAge1Tot at 140.
                        foreach (DataRow dr in dtReport.Rows)
                        {
                            // The seven bucket values are reset for each row, so a blank bucket
                            // counts as zero rather than repeating the previous row's value.
                            dblNo1 = 0; dblNo2 = 0; dblNo3 = 0; dblNo4 = 0; dblNo5 = 0; dblNo6 = 0; dblNo7 = 0;

                            // DBNull.ToString() returns "", so a null bucket is treated as zero
                            // and adds nothing to the totals.
                            if (dr["AgeingBalance1"].ToString().Trim() != "")
                            {
                                dblNo1 = Convert.ToDecimal(dr["AgeingBalance1"]);
                                dblCustAge1Tot = dblCustAge1Tot + Convert.ToDecimal(dr["AgeingBalance1"]);
                            }
                            if (dr["AgeingBalance2"].ToString().Trim() != "")
                            {
                                dblNo2 = Convert.ToDecimal(dr["AgeingBalance2"]);
                                dblCustAge2Tot = dblCustAge2Tot + Convert.ToDecimal(dr["AgeingBalance2"]);
                            }
                            if (dr["AgeingBalance3"].ToString().Trim() != "")
                            {
                                dblNo3 = Convert.ToDecimal(dr["AgeingBalance3"]);
                                dblCustAge3Tot = dblCustAge3Tot + Convert.ToDecimal(dr["AgeingBalance3"]);
                            }
                            if (dr["AgeingBalance4"].ToString().Trim() != "")
                            {
                                dblNo4 = Convert.ToDecimal(dr["AgeingBalance4"]);
                                dblCustAge4Tot = dblCustAge4Tot + Convert.ToDecimal(dr["AgeingBalance4"]);
                            }
                            if (dr["AgeingBalance5"].ToString().Trim() != "")
                            {
                                dblNo5 = Convert.ToDecimal(dr["AgeingBalance5"]);
                                dblCustAge5Tot = dblCustAge5Tot + Convert.ToDecimal(dr["AgeingBalance5"]);
                            }
                            if (dr["AgeingBalance6"].ToString().Trim() != "")
                            {
                                dblNo6 = Convert.ToDecimal(dr["AgeingBalance6"]);
                                dblCustAge6Tot = dblCustAge6Tot + Convert.ToDecimal(dr["AgeingBalance6"]);
                            }
                            if (dr["AgeingBalance7"].ToString().Trim() != "")
                            {
                                dblNo7 = Convert.ToDecimal(dr["AgeingBalance7"]);
                                dblCustAge7Tot = dblCustAge7Tot + Convert.ToDecimal(dr["AgeingBalance7"]);
                            }
                            // custBal is rebuilt as the sum of the seven buckets, but only when
                            // the query returned a value for it. For example, buckets of 100, 50
                            // and five zeros give 150.
                            if (dr["custBal"].ToString().Trim() != "")
                            {
                                // The rebuilt sum is written back into the row before the
                                // curUnAdjust test below. That test may then replace it with the
                                // customer master balance.
                                dr["custBal"] = dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                            }
                            // Every row adds to dblCustBalTot exactly once, in one of several
                            // branches. A new branch here must also add to it, or the grand
                            // balance and every percentage will be wrong.
                            if (dr["curUnAdjust"].ToString().Trim() != "")
                            {
                                // A negative unadjusted amount is the only case that can lead to
                                // the customer master lookup.
                                if (Convert.ToDecimal(dr["curUnAdjust"]) < 0)
                                {
                                    // A negative unadjusted amount swaps the row's balance for the
                                    // customer master's curCustBal only when not in chronological
                                    // order and the first options row has fIsShowNegInAge set to
                                    // true. In every other case the grand total takes the sum of
                                    // the seven buckets instead.
                                    if (ischkChronicalOrder == false && dtOptions != null && dtOptions.Rows.Count > 0 && dtOptions.Rows[0]["fIsShowNegInAge"].ToString().Trim() != "" && Convert.ToBoolean(dtOptions.Rows[0]["fIsShowNegInAge"]))
                                    {
                                        // The lookup starts from the row's Code, which may be
                                        // changed below to the code of the account that lists it
                                        // as a mirror.
                                        string strCustCode = dr["Code"].ToString();
                                        string strSQL = "";
                                        DataSet dsTemp = null;

                                        // The SO module shares the SL customer master. Every other
                                        // module, PL included, uses tblPLCustomerMaster.
                                        if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO")
                                        {
                                            // The row's Code is first looked up as a mirror
                                            // account. If a master row has this code in
                                            // strMirrorAccCode, its own strCustCode is used for
                                            // the second query. Otherwise the original code is
                                            // used unchanged. The SO module reads the same SL
                                            // master table.
                                            strSQL = "select * from tblCustomerMaster where strMirrorAccCode = @CustCode";
                                            // The code is passed as a SqlParameter rather than
                                            // being joined into the SQL text, and the query runs
                                            // on Connection.conn through SqlHelper.ExecuteDataset.
                                            dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", strCustCode.ToString()));

                                            // Only the first row returned is used. The query has
                                            // no ORDER BY, so if several masters share this mirror
                                            // code, which one is chosen is not fixed.
                                            if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0 && dsTemp.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                                                strCustCode = dsTemp.Tables[0].Rows[0]["strCustCode"].ToString();

                                            strSQL = "select * from tblCustomerMaster where strCustCode = @CustCode";
                                            // This second query replaces dsTemp, so the check
                                            // below looks only at the master row of the resolved
                                            // code.
                                            dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", strCustCode.ToString()));
                                        }
                                        else
                                        {
                                            // The PL side repeats the same two-step lookup against
                                            // tblPLCustomerMaster.
                                            strSQL = "select * from tblPLCustomerMaster where strMirrorAccCode = @CustCode";
                                            dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", strCustCode.ToString()));
                                            if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0 && dsTemp.Tables[0].Rows[0]["strCustCode"].ToString() != "")
                                                strCustCode = dsTemp.Tables[0].Rows[0]["strCustCode"].ToString();

                                            strSQL = "select * from tblPLCustomerMaster where strCustCode = @CustCode";
                                            dsTemp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL, new SqlParameter("@CustCode", strCustCode.ToString()));
                                        }

                                        // With no master row for the resolved code, the bucket sum
                                        // goes into the total and the row keeps its rebuilt
                                        // custBal.
                                        if (dsTemp != null && dsTemp.Tables[0].Rows.Count > 0)
                                        {
                                            // A blank curCustBal also falls back to the bucket
                                            // sum. In that case the row's custBal is not replaced.
                                            if (dsTemp.Tables[0].Rows[0]["curCustBal"].ToString() != null && dsTemp.Tables[0].Rows[0]["curCustBal"].ToString().Trim() != "")
                                            {
                                                // The row gets the master balance as text from
                                                // ToString. The total on the next line reads the
                                                // same master value as a decimal.
                                                dr["custBal"] = dsTemp.Tables[0].Rows[0]["curCustBal"].ToString();
                                                // Only the total is rounded, to two places with
                                                // midpoints away from zero (10.005 becomes 10.01).
                                                // The row itself keeps the master value as it is
                                                // stored.
                                                dblCustBalTot = dblCustBalTot + (Math.Round(Convert.ToDecimal(dsTemp.Tables[0].Rows[0]["curCustBal"]), 2, MidpointRounding.AwayFromZero));
                                            }
                                            else
                                            {
                                                dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                            }
                                        }
                                        else
                                        {
                                            dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                        }
                                    }
                                    else
                                    {
                                        dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                    }

                                    // The unadjusted amount is stored as a positive number, and
                                    // the total at the next step adds this positive value. For
                                    // example, -25 is stored and totalled as 25. The per-currency
                                    // totals later read this already positive value.
                                    dr["curUnAdjust"] = Math.Abs(Convert.ToDecimal(dr["curUnAdjust"]));
                                }
                                else
                                {
                                    // A zero or positive unadjusted amount leaves the row as it is
                                    // and adds the bucket sum.
                                    dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                }
                                // This runs after Math.Abs for negative values. For example, rows
                                // with -25 and 10 give an unadjusted total of 35.
                                dblCurUnAdjTot = dblCurUnAdjTot + Convert.ToDecimal(dr["curUnAdjust"]);
                            }
                            else
                            {
                                // With curUnAdjust blank, the bucket sum still goes into the
                                // balance total, but nothing is added to the unadjusted total.
                                dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                            }

                            if (dr["TurnOver"].ToString().Trim() != "")
                            {
                                // A blank TurnOver adds nothing. The turnover total is kept
                                // separately and never enters the percentages.
                                dblCurTurnOverTot = dblCurTurnOverTot + Convert.ToDecimal(dr["TurnOver"]);
                            }
                        }


                        // Pending changes are committed before the DataView sort copies the table.
                        dtReport.AcceptChanges();

                        // The sort by turnover runs before the Totals and Percentage rows are
                        // appended, so those rows always stay at the end.
                        if (cmbSortBy.SelectedIndex == 6)
                        {

                            // ToTable returns a new DataTable, so dtReport now refers to a sorted
                            // copy that holds the edited values. For any other cmbSortBy index,
                            // rows keep the order gSetAgeingMainQuery returned.
                            dtReport = new DataView(dtReport) { Sort = "TurnOver desc" }.ToTable();

                        }

                        // A zero grand balance sets every percentage to zero rather than dividing
                        // by zero.
                        if (dblCustBalTot == 0)
                        {
                            // For example, when every row is blank or the balances cancel to 0,
                            // all seven percentage cells show 0.
                            dblPercBal = 0; dblPercAge1 = 0; dblPercAge2 = 0; dblPercAge3 = 0; dblPercAge4 = 0; dblPercAge5 = 0; dblPercAge6 = 0;
                        }
                        else
                        {
                            // Each percentage is one bucket's total divided by the grand balance.
                            // The variable names are offset by one: dblPercBal holds bucket 1's
                            // share, and dblPercAgeN holds bucket N+1's share. For example, a
                            // bucket 1 total of 250 against a balance of 1000 gives 25.00. Where
                            // curCustBal was substituted, the balance is not the bucket sum, so
                            // the seven shares need not add up to 100.
                            dblPercBal = dblCustAge1Tot / dblCustBalTot * 100; dblPercBal = Math.Round(dblPercBal, 2);
                            // Math.Round with no mode rounds midpoints to even, so 12.345 becomes
                            // 12.34. This differs from the away-from-zero rounding applied to
                            // curCustBal above.
                            dblPercAge1 = dblCustAge2Tot / dblCustBalTot * 100; dblPercAge1 = Math.Round(dblPercAge1, 2);
                            dblPercAge2 = dblCustAge3Tot / dblCustBalTot * 100; dblPercAge2 = Math.Round(dblPercAge2, 2);
                            dblPercAge3 = dblCustAge4Tot / dblCustBalTot * 100; dblPercAge3 = Math.Round(dblPercAge3, 2);
                            dblPercAge4 = dblCustAge5Tot / dblCustBalTot * 100; dblPercAge4 = Math.Round(dblPercAge4, 2);
                            dblPercAge5 = dblCustAge6Tot / dblCustBalTot * 100; dblPercAge5 = Math.Round(dblPercAge5, 2);
                            dblPercAge6 = dblCustAge7Tot / dblCustBalTot * 100; dblPercAge6 = Math.Round(dblPercAge6, 2);
                        }

                        // NewRow takes dtReport's schema. The columns left unset here, such as
                        // Name and strCurCode, stay null, which is why the non-FC copy below has
                        // to recognise this row by its Code.
                        DataRow drNew = dtReport.NewRow();

                        // The literal "Totals" and "Percentage" codes are what the non-FC copy
                        // below matches on to keep these rows.
                        drNew["Code"] = "Totals";
                        // The grand balance may include curCustBal values taken from the customer
                        // master. It is the divisor for every percentage above.
                        drNew["custBal"] = dblCustBalTot;
                        drNew["AgeingBalance1"] = dblCustAge1Tot;
                        drNew["AgeingBalance2"] = dblCustAge2Tot;
                        drNew["AgeingBalance3"] = dblCustAge3Tot;
                        drNew["AgeingBalance4"] = dblCustAge4Tot;
                        drNew["AgeingBalance5"] = dblCustAge5Tot;
                        drNew["AgeingBalance6"] = dblCustAge6Tot;
                        drNew["AgeingBalance7"] = dblCustAge7Tot;
                        // The unadjusted total holds absolute values, because negative amounts
                        // were made positive before they were added.
                        drNew["curUnAdjust"] = dblCurUnAdjTot;
                        drNew["TurnOver"] = dblCurTurnOverTot;
                        dtReport.Rows.Add(drNew);
                        dtReport.AcceptChanges();


                        // drNew is reused for the Percentage row. custBal, curUnAdjust and
                        // TurnOver stay null on it, so those cells read as blank.
                        drNew = dtReport.NewRow();
                        drNew["Code"] = "Percentage";
                        // Because of the offset naming, AgeingBalance1 receives dblPercBal, which
                        // is bucket 1's share. Each later column follows the same pattern.
                        drNew["AgeingBalance1"] = dblPercBal;
                        drNew["AgeingBalance2"] = dblPercAge1;
                        drNew["AgeingBalance3"] = dblPercAge2;
                        drNew["AgeingBalance4"] = dblPercAge3;
                        drNew["AgeingBalance5"] = dblPercAge4;
                        drNew["AgeingBalance6"] = dblPercAge5;
                        drNew["AgeingBalance7"] = dblPercAge6;
                        dtReport.Rows.Add(drNew);
                        dtReport.AcceptChanges();

                        // Clone copies the schema only, so dtReport2 starts empty with the same
                        // columns.
                        DataTable dtReport2 = dtReport.Clone();

                        // The non-FC layout is one flat list of customers with currency codes,
                        // followed by the single Totals and Percentage pair.
                        if (isFCReport == false)
                        {
                            if (dtReport != null && dtReport.Rows.Count > 0)
                            {
                                foreach (DataRow nrow in dtReport.Rows)
                                {
                                    // In the non-FC layout only rows with a currency code are
                                    // copied across, plus the Totals and Percentage rows. Any
                                    // other row with a blank currency is dropped.
                                    if (nrow["strCurCode"].ToString() != null && nrow["strCurCode"].ToString().Trim() != "")
                                    {
                                        // ImportRow copies the customer row into dtReport2 first.
                                        // The address and comment rows added after it therefore
                                        // sit directly beneath it.
                                        dtReport2.ImportRow(nrow);

                                        // For example, with chkFullAddress checked and only
                                        // Address1 and Address3 filled, the customer takes three
                                        // rows: the customer itself, then Address1, then Address3.
                                        if (chkFullAddress.Checked == true)
                                        {
                                            // Each non-blank address or comment line becomes its
                                            // own row with only Name filled. It is placed directly
                                            // under its customer row.
                                            if (nrow["Address1"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Address1"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Address2"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Address2"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Address3"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Address3"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Address4"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Address4"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                        }

                                        // When both boxes are checked, a customer's comment rows
                                        // come after its address rows.
                                        if (chkCommentLine.Checked == true)
                                        {
                                            if (nrow["Comment1"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Comment1"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Comment2"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Comment2"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Comment3"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Comment3"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                            if (nrow["Comment4"].ToString().Trim() != "")
                                            {
                                                drNew = dtReport2.NewRow();
                                                drNew["Name"] = nrow["Comment4"].ToString();
                                                dtReport2.Rows.Add(drNew);
                                                dtReport2.AcceptChanges();
                                            }
                                        }
                                    }
                                    else if (nrow["Code"].ToString() != null && nrow["Code"].ToString().Trim() != "")
                                    {
                                        // The match is on the trimmed Code and is case-sensitive,
                                        // so it must stay in step with the literals used when the
                                        // rows were built.
                                        if (nrow["Code"].ToString().Trim() == "Totals" || nrow["Code"].ToString().Trim() == "Percentage")
                                        {
                                            dtReport2.ImportRow(nrow);
                                        }
                                    }
                                }

                                // AcceptChanges is called once more after the loop, although each
                                // address and comment row was already accepted when added.
                                dtReport2.AcceptChanges();
                            }

                            // The helper columns are removed only after the copy loop, because
                            // that loop reads them. The report receives tables without address,
                            // comment, currency, contact or telephone columns.
                            if (dtReport.Columns.Contains("Address1")) dtReport.Columns.Remove("Address1");
                            if (dtReport.Columns.Contains("Address2")) dtReport.Columns.Remove("Address2");
                            if (dtReport.Columns.Contains("Address3")) dtReport.Columns.Remove("Address3");
                            if (dtReport.Columns.Contains("Address4")) dtReport.Columns.Remove("Address4");
                            if (dtReport.Columns.Contains("Comment1")) dtReport.Columns.Remove("Comment1");
                            if (dtReport.Columns.Contains("Comment2")) dtReport.Columns.Remove("Comment2");
                            if (dtReport.Columns.Contains("Comment3")) dtReport.Columns.Remove("Comment3");
                            if (dtReport.Columns.Contains("Comment4")) dtReport.Columns.Remove("Comment4");
                            if (dtReport2.Columns.Contains("Address1")) dtReport2.Columns.Remove("Address1");
                            if (dtReport2.Columns.Contains("Address2")) dtReport2.Columns.Remove("Address2");
                            if (dtReport2.Columns.Contains("Address3")) dtReport2.Columns.Remove("Address3");
                            if (dtReport2.Columns.Contains("Address4")) dtReport2.Columns.Remove("Address4");
                            if (dtReport2.Columns.Contains("Comment1")) dtReport2.Columns.Remove("Comment1");
                            if (dtReport2.Columns.Contains("Comment2")) dtReport2.Columns.Remove("Comment2");
                            if (dtReport2.Columns.Contains("Comment3")) dtReport2.Columns.Remove("Comment3");
                            if (dtReport2.Columns.Contains("Comment4")) dtReport2.Columns.Remove("Comment4");
                            // Each Remove is guarded by Contains, so a column the query did not
                            // return is skipped rather than causing an exception.
                            if (dtReport.Columns.Contains("strCurCode")) dtReport.Columns.Remove("strCurCode");
                            if (dtReport.Columns.Contains("strContactName")) dtReport.Columns.Remove("strContactName");
                            if (dtReport.Columns.Contains("strTelephoneNo")) dtReport.Columns.Remove("strTelephoneNo");
                            if (dtReport2.Columns.Contains("strCurCode")) dtReport2.Columns.Remove("strCurCode");
                            if (dtReport2.Columns.Contains("strContactName")) dtReport2.Columns.Remove("strContactName");
                            if (dtReport2.Columns.Contains("strTelephoneNo")) dtReport2.Columns.Remove("strTelephoneNo");

                        }
                        else
                        {
                            // The FC layout gives each currency a header row, its customer rows
                            // with their address and comment rows, and its own Totals in and
                            // Percentage rows.
                            DataTable dtCurCode = null;
                            // These are the distinct currency codes of dtReport. The grand Totals
                            // and Percentage rows have no currency code, so they are skipped below
                            // and are not carried into this layout. Each currency gets its own
                            // total rows instead.
                            dtCurCode = dtReport.DefaultView.ToTable(true, "strCurCode");

                            // ds and strDesc are reset for each currency, so a failed lookup does
                            // not reuse the previous currency's description.
                            DataSet ds = null;
                            string strDesc = string.Empty;

                            if (dtCurCode != null && dtCurCode.Rows.Count > 0)
                            {
                                foreach (DataRow nrow in dtCurCode.Rows)
                                {
                                    // Blank currency codes are skipped, so rows without a currency
                                    // never appear in the FC layout.
                                    if (nrow["strCurCode"].ToString() != null && nrow["strCurCode"].ToString().Trim() != "")
                                    {
                                        strDesc = string.Empty;
                                        ds = null;

                                        // getCurrencyDetails is called once per distinct currency.
                                        // The description is read from StrCurDesc in its first
                                        // row, when there is one.
                                        ds = objAgeing.getCurrencyDetails(nrow["strCurCode"].ToString());
                                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                                        {
                                            strDesc = ds.Tables[0].Rows[0]["StrCurDesc"].ToString();
                                        }

                                        // The header values fill the first two columns of
                                        // dtReport2's schema, in column order.
                                        dtReport2.Rows.Add(new object[] { "Currency : " + nrow["strCurCode"].ToString(), strDesc });

                                        DataRow[] foundRows;

                                        // The filter text is built by wrapping the currency code
                                        // in single quotes. The matching rows are copied in the
                                        // order Select returns them.
                                        foundRows = dtReport.Select("strCurCode='" + nrow["strCurCode"].ToString() + "'");

                                        if (foundRows != null && foundRows.Length > 0)
                                        {
                                            for (int l = 0; l < foundRows.Length; l++)
                                            {
                                                // Each matching customer row is followed by its
                                                // address and comment rows, in the same order as the
                                                // non-FC layout.
                                                dtReport2.ImportRow(foundRows[l]);

                                                if (chkFullAddress.Checked == true)
                                                {
                                                    if (foundRows[l]["Address1"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Address1"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Address2"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Address2"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Address3"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Address3"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Address4"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Address4"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                }

                                                if (chkCommentLine.Checked == true)
                                                {
                                                    if (foundRows[l]["Comment1"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Comment1"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Comment2"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Comment2"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Comment3"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Comment3"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                    if (foundRows[l]["Comment4"].ToString().Trim() != "")
                                                    {
                                                        drNew = dtReport2.NewRow();
                                                        drNew["Name"] = foundRows[l]["Comment4"].ToString();
                                                        dtReport2.Rows.Add(drNew);
                                                        dtReport2.AcceptChanges();
                                                    }
                                                }
                                            }
                                        }
                                  
                                        #region Calculate currency totals

                                        // The running totals are reset for each currency, so each
                                        // "Totals in" row covers one currency only.
                                        dblCustBalTot = 0;
                                        dblCustAge1Tot = 0;
                                        dblCustAge2Tot = 0;
                                        dblCustAge3Tot = 0;
                                        dblCustAge4Tot = 0;
                                        dblCustAge5Tot = 0;
                                        dblCustAge6Tot = 0;
                                        dblCustAge7Tot = 0;
                                        dblCurUnAdjTot = 0;
                                        dblCurTurnOverTot = 0;
                                        dblPercBal = 0;
                                        dblPercAge1 = 0;
                                        dblPercAge2 = 0;
                                        dblPercAge3 = 0;
                                        dblPercAge4 = 0;
                                        dblPercAge5 = 0;
                                        dblPercAge6 = 0;

                                        // This scans all of dtReport2 built so far and keeps only
                                        // rows whose strCurCode matches the current currency.
                                        // Header, address and comment rows have no code and add
                                        // nothing. custBal is recomputed from the buckets here,
                                        // with no curCustBal substitution.
                                        foreach (DataRow drCurRow in dtReport2.Rows)
                                        {
                                            // The bucket values are reset for every row, including
                                            // header, address and comment rows that do not match
                                            // the currency.
                                            dblNo1 = 0; dblNo2 = 0; dblNo3 = 0; dblNo4 = 0; dblNo5 = 0; dblNo6 = 0; dblNo7 = 0;

                                            // Both sides go through ToString, so a null strCurCode
                                            // reads as "" and never matches a non-blank currency.
                                            if (drCurRow["strCurCode"].ToString() == nrow["strCurCode"].ToString())
                                            {
                                                if (drCurRow["AgeingBalance1"].ToString().Trim() != "")
                                                {
                                                    dblNo1 = Convert.ToDecimal(drCurRow["AgeingBalance1"]);
                                                    dblCustAge1Tot = dblCustAge1Tot + Convert.ToDecimal(drCurRow["AgeingBalance1"]);
                                                }
                                                if (drCurRow["AgeingBalance2"].ToString().Trim() != "")
                                                {
                                                    dblNo2 = Convert.ToDecimal(drCurRow["AgeingBalance2"]);
                                                    dblCustAge2Tot = dblCustAge2Tot + Convert.ToDecimal(drCurRow["AgeingBalance2"]);
                                                }
                                                if (drCurRow["AgeingBalance3"].ToString().Trim() != "")
                                                {
                                                    dblNo3 = Convert.ToDecimal(drCurRow["AgeingBalance3"]);
                                                    dblCustAge3Tot = dblCustAge3Tot + Convert.ToDecimal(drCurRow["AgeingBalance3"]);
                                                }
                                                if (drCurRow["AgeingBalance4"].ToString().Trim() != "")
                                                {
                                                    dblNo4 = Convert.ToDecimal(drCurRow["AgeingBalance4"]);
                                                    dblCustAge4Tot = dblCustAge4Tot + Convert.ToDecimal(drCurRow["AgeingBalance4"]);
                                                }
                                                if (drCurRow["AgeingBalance5"].ToString().Trim() != "")
                                                {
                                                    dblNo5 = Convert.ToDecimal(drCurRow["AgeingBalance5"]);
                                                    dblCustAge5Tot = dblCustAge5Tot + Convert.ToDecimal(drCurRow["AgeingBalance5"]);
                                                }
                                                if (drCurRow["AgeingBalance6"].ToString().Trim() != "")
                                                {
                                                    dblNo6 = Convert.ToDecimal(drCurRow["AgeingBalance6"]);
                                                    dblCustAge6Tot = dblCustAge6Tot + Convert.ToDecimal(drCurRow["AgeingBalance6"]);
                                                }
                                                if (drCurRow["AgeingBalance7"].ToString().Trim() != "")
                                                {
                                                    dblNo7 = Convert.ToDecimal(drCurRow["AgeingBalance7"]);
                                                    dblCustAge7Tot = dblCustAge7Tot + Convert.ToDecimal(drCurRow["AgeingBalance7"]);
                                                }
                                                // Only rows with a non-blank custBal count towards
                                                // the balance. For example, buckets of 60 and 40 set
                                                // the row to 100 and add 100 to this currency's
                                                // total.
                                                if (drCurRow["custBal"].ToString().Trim() != "")
                                                {
                                                    // This overwrites the dtReport2 copy of the row. Any
                                                    // curCustBal value written earlier is replaced here
                                                    // by the bucket sum, while the matching dtReport row
                                                    // keeps its earlier value.
                                                    drCurRow["custBal"] = dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                                    dblCustBalTot = dblCustBalTot + dblNo1 + dblNo2 + dblNo3 + dblNo4 + dblNo5 + dblNo6 + dblNo7;
                                                }
                                                if (drCurRow["curUnAdjust"].ToString().Trim() != "")
                                                {
                                                    dblCurUnAdjTot = dblCurUnAdjTot + Convert.ToDecimal(drCurRow["curUnAdjust"]);
                                                }
                                                if (drCurRow["TurnOver"].ToString().Trim() != "")
                                                {
                                                    dblCurTurnOverTot = dblCurTurnOverTot + Convert.ToDecimal(drCurRow["TurnOver"]);
                                                }
                                            }
                                        }

                                        // The same zero guard as the grand totals applies to each
                                        // currency.
                                        if (dblCustBalTot == 0)
                                        {
                                            dblPercBal = 0; dblPercAge1 = 0; dblPercAge2 = 0; dblPercAge3 = 0; dblPercAge4 = 0; dblPercAge5 = 0; dblPercAge6 = 0;
                                        }
                                        else
                                        {
                                            // Percentages use the same offset mapping and the same
                                            // default rounding as the grand totals, but divide by
                                            // this currency's bucket-based balance.
                                            dblPercBal = dblCustAge1Tot / dblCustBalTot * 100; dblPercBal = Math.Round(dblPercBal, 2);
                                            dblPercAge1 = dblCustAge2Tot / dblCustBalTot * 100; dblPercAge1 = Math.Round(dblPercAge1, 2);
                                            dblPercAge2 = dblCustAge3Tot / dblCustBalTot * 100; dblPercAge2 = Math.Round(dblPercAge2, 2);
                                            dblPercAge3 = dblCustAge4Tot / dblCustBalTot * 100; dblPercAge3 = Math.Round(dblPercAge3, 2);
                                            dblPercAge4 = dblCustAge5Tot / dblCustBalTot * 100; dblPercAge4 = Math.Round(dblPercAge4, 2);
                                            dblPercAge5 = dblCustAge6Tot / dblCustBalTot * 100; dblPercAge5 = Math.Round(dblPercAge5, 2);
                                            dblPercAge6 = dblCustAge7Tot / dblCustBalTot * 100; dblPercAge6 = Math.Round(dblPercAge6, 2);
                                        }

                                        // This row and the Percentage row are added after the
                                        // currency's customer rows, so each currency section
                                        // closes with its own totals.
                                        drNew = dtReport2.NewRow();
                                        // When the currency lookup returned no row, strDesc is
                                        // empty and the label reads just "Totals in ".
                                        drNew["Code"] = "Totals in " + strDesc;
                                        drNew["custBal"] = dblCustBalTot;
                                        drNew["AgeingBalance1"] = dblCustAge1Tot;
                                        drNew["AgeingBalance2"] = dblCustAge2Tot;
                                        drNew["AgeingBalance3"] = dblCustAge3Tot;
                                        drNew["AgeingBalance4"] = dblCustAge4Tot;
                                        drNew["AgeingBalance5"] = dblCustAge5Tot;
                                        drNew["AgeingBalance6"] = dblCustAge6Tot;
                                        drNew["AgeingBalance7"] = dblCustAge7Tot;
                                        drNew["curUnAdjust"] = dblCurUnAdjTot;
                                        drNew["TurnOver"] = dblCurTurnOverTot;
                                        dtReport2.Rows.Add(drNew);
                                        dtReport2.AcceptChanges();

                                        // Per-currency percentage rows reuse the plain
                                        // "Percentage" label. Which currency they belong to is
                                        // shown only by the Totals in row above them.
                                        drNew = dtReport2.NewRow();
                                        drNew["Code"] = "Percentage";
                                        drNew["AgeingBalance1"] = dblPercBal;
                                        drNew["AgeingBalance2"] = dblPercAge1;
                                        drNew["AgeingBalance3"] = dblPercAge2;
                                        drNew["AgeingBalance4"] = dblPercAge3;
                                        drNew["AgeingBalance5"] = dblPercAge4;
                                        drNew["AgeingBalance6"] = dblPercAge5;
                                        drNew["AgeingBalance7"] = dblPercAge6;
                                        dtReport2.Rows.Add(drNew);
                                        dtReport2.AcceptChanges();
                                        #endregion
                                    }
                                }
                            }

                            // These removals run after the currency loop, because that loop reads
                            // the address and comment columns of both tables.
                            if (dtReport.Columns.Contains("Address1")) dtReport.Columns.Remove("Address1");
                            if (dtReport.Columns.Contains("Address2")) dtReport.Columns.Remove("Address2");
                            if (dtReport.Columns.Contains("Address3")) dtReport.Columns.Remove("Address3");
                            if (dtReport.Columns.Contains("Address4")) dtReport.Columns.Remove("Address4");
                            if (dtReport.Columns.Contains("Comment1")) dtReport.Columns.Remove("Comment1");
                            if (dtReport.Columns.Contains("Comment2")) dtReport.Columns.Remove("Comment2");
                            if (dtReport.Columns.Contains("Comment3")) dtReport.Columns.Remove("Comment3");
                            if (dtReport.Columns.Contains("Comment4")) dtReport.Columns.Remove("Comment4");
                            if (dtReport2.Columns.Contains("Address1")) dtReport2.Columns.Remove("Address1");
                            if (dtReport2.Columns.Contains("Address2")) dtReport2.Columns.Remove("Address2");
                            if (dtReport2.Columns.Contains("Address3")) dtReport2.Columns.Remove("Address3");
                            if (dtReport2.Columns.Contains("Address4")) dtReport2.Columns.Remove("Address4");
                            if (dtReport2.Columns.Contains("Comment1")) dtReport2.Columns.Remove("Comment1");
                            if (dtReport2.Columns.Contains("Comment2")) dtReport2.Columns.Remove("Comment2");
                            if (dtReport2.Columns.Contains("Comment3")) dtReport2.Columns.Remove("Comment3");
                            if (dtReport2.Columns.Contains("Comment4")) dtReport2.Columns.Remove("Comment4");
                            if (dtReport.Columns.Contains("strCurCode")) dtReport.Columns.Remove("strCurCode");
                            if (dtReport.Columns.Contains("strContactName")) dtReport.Columns.Remove("strContactName");
                            if (dtReport.Columns.Contains("strTelephoneNo")) dtReport.Columns.Remove("strTelephoneNo");
                            if (dtReport2.Columns.Contains("strCurCode")) dtReport2.Columns.Remove("strCurCode");
                            if (dtReport2.Columns.Contains("strContactName")) dtReport2.Columns.Remove("strContactName");
                            if (dtReport2.Columns.Contains("strTelephoneNo")) dtReport2.Columns.Remove("strTelephoneNo");
                        }

                        // The table is accepted once more before the gain or loss rows are added
                        // and the table is handed to the form.
                        dtReport2.AcceptChanges();
                        
                        decimal dblFCRevalues = 0;
                        // The three explanatory rows are added only when the gain or loss is
                        // non-zero. The amount is appended with default decimal formatting.
                        dblFCRevalues = objAgeing.gcurSLCalculateForexGainLoss();

                        // A zero gain or loss adds no rows, but the value is still passed to the
                        // form as FCRevalues.
                        if (dblFCRevalues != 0)
                        {
                            drNew = dtReport2.NewRow();
                            // The amount is joined to the label with default decimal formatting,
                            // so it shows every stored decimal place.
                            drNew["Code"] = "Foreign Currency Gain / Loss " + dblFCRevalues;
                            dtReport2.Rows.Add(drNew);
                            dtReport2.AcceptChanges();

                            drNew = dtReport2.NewRow();
                            drNew["Code"] = "This represent the gain / loss due exchange rate fluctuations.";
                            dtReport2.Rows.Add(drNew);
                            dtReport2.AcceptChanges();

                            drNew = dtReport2.NewRow();
                            drNew["Code"] = "The balance on this report will match with that on the Nominal Control A/C , after foreign currency revaluation is done.";
                            dtReport2.Rows.Add(drNew);
                            dtReport2.AcceptChanges();
                        }

                        AgeingReportForm frm = new AgeingReportForm();
                        // The form shows the currency-grouped table, not dtReport. It opens
                        // modally, so this method resumes only after the form closes.
                        frm.dtReport = dtReport2;
                        frm.IsAgeingSummary = true;
                        // The options table is passed as it is, together with the sign setting
                        // that was read from it above.
                        frm.dtOptions = dtOptions;
                        // The date label uses the same short date format as the as-at date passed
                        // to objAgeing, so both follow the current culture.
                        frm.lblReportDate.Text = "Date:" + datAsAtDate.DateTime.ToShortDateString();
                        if (isFCReport == false)
                        {
                            frm.lblReportHeader.Text = "Ageing Analysis(Summary)";
                        }
                        else
                        {
                            frm.lblReportHeader.Text = "FC Aged Analysis(Summary) - Standard Report";
                        }
                        // getStatus supplies the status line text on each run.
                        frm.lblStatus.Text = getStatus();
                        // The landscape choice is read straight from its checkbox and set before
                        // the form opens.
                        frm.IsLandscape = chkIsLandsacpe.Checked;
                        frm.FCRevalues = dblFCRevalues;
                        frm.isFCReport = isFCReport;
                        frm.ShowDialog();

                    }
                    else
                    {
                        // This message does not return, so the static flag reset below still runs
                        // when the summary finds no rows.
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }
                else
                {
                    // This is the path for any AgedType other than the two literals. It also calls
                    // get_AgeingData before fetching its data.
                    objAgeing.get_AgeingData();

                    // gFillAgeingDetailContionously returns the detail rows this path hands on. It
                    // needs a Code column for the distinct list below.
                    DataTable dt1 = objAgeing.gFillAgeingDetailContionously();

                    // These are the distinct Code values of the detail data, in the order they
                    // first appear, passed as one row per code.
                    var strGroupDesc = dt1.DefaultView.ToTable(true, "Code").Rows.Cast<DataRow>().Select(row => row["Code"]).ToList();

                    // dt2 holds one string column, Code, with one row for each distinct code.
                    DataTable dt2 = new DataTable();
                    dt2.Columns.Add("Code", typeof(string));

                    if (strGroupDesc != null && strGroupDesc.Count > 0)
                    {
                        for (int i = 0; i < strGroupDesc.Count; i++)
                        {
                            // The codes keep the order produced by the distinct step above.
                            DataRow gNewRow = dt2.NewRow();
                            gNewRow["Code"] = strGroupDesc[i];
                            dt2.Rows.Add(gNewRow);
                        }
                    }
                    
                    

                    // An empty dt1 also leaves dt2 empty, and the user gets the same "No
                    // information found." message as the summary path.
                    if (dt1.Rows.Count > 0)
                    {
                        if (chkIncSubTotal.Checked == true)
                        {
                            // The detail rows and the code table go to PrepareNewAgeingDatTable.
                            // This method shows nothing itself on this path.
                            PrepareNewAgeingDatTable(dt1, dt2);
                        }
                        else
                        {
                            PrepareNewAgeingDatTable(dt1, dt2);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }

                // This is reached when any path finishes without an exception and without one of
                // the two early returns.
                AgeingProperties.IsAgeingReports = false;
                
            }
            catch (Exception ex)
            {
                // Any exception in any path ends here with one generic message, and no partial
                // report is shown.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = Cursors.Default; }
        }

    }
}
