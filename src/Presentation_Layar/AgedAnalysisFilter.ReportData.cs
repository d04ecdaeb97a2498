/*
 * Builds the data and the field bindings for the sales or purchase ledger aged analysis report on
 * this filter form. getStatus turns the account range text boxes into a caption.
 * setReportDataForAgeing takes the ageing query's rows and adds each account's name and credit
 * limit. It rounds the six ageing bands, works out an account balance from the transaction header
 * table when zero balances are hidden, and drops the zero ones. reportAgeSummPrepare then filters
 * and totals that table, registers it and the ledger settings table with the report field, and
 * binds each text object to a column or a computed total. GlobalVeriables.ModuleType, SL or PL,
 * chooses the customer or supplier tables throughout.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using FastReport.Data;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AgedAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the caption for the account range filter. ModuleType SL gives the word Customer
        /// and PL gives Supplier, and any other value leaves the word empty. For example, From A100
        /// with To empty gives "Customer From A100,". Both filled gives "Customer From A100 To
        /// A200,". Both empty gives "All Customer", with no trailing comma. The four branches cover
        /// every mix of empty and filled boxes, so one of them always runs.
        /// </summary>
        private string getStatus()
        {
            try
            {
                string CustFrom_ = "";
                string modType = "";

                if (GlobalVeriables.ModuleType == "SL")
                {
                    modType = "Customer";
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    modType = "Supplier";
                }

                if (!string.IsNullOrEmpty(txtCustFrom.Text) && string.IsNullOrEmpty(txtCustTo.Text))
                {
                    CustFrom_ = modType + " From " + txtCustFrom.Text + ",";
                }
                else if (!string.IsNullOrEmpty(txtCustTo.Text) && string.IsNullOrEmpty(txtCustFrom.Text))
                {
                    CustFrom_ = modType + " Upto " + txtCustTo.Text + ",";
                }
                else if (!string.IsNullOrEmpty(txtCustFrom.Text) && !string.IsNullOrEmpty(txtCustTo.Text))
                {
                    CustFrom_ = modType + " From " + txtCustFrom.Text + " To " + txtCustTo.Text + ",";
                }
                else if (string.IsNullOrEmpty(txtCustFrom.Text) && string.IsNullOrEmpty(txtCustTo.Text))
                {
                    CustFrom_ = "All " + modType;
                }
                return CustFrom_;
            }
            catch (Exception)
            {
                // The catch only rethrows, so the exception reaches the caller with its stack
                // trace unchanged.
                throw;
            }
        }

        /// <summary>
        /// Builds one output row for each row of the first table in dsReportData. Each input row
        /// needs strCustCode and AgeingBalance1 to AgeingBalance6. It also needs strAnalCode when
        /// sorted by analysis, and curSLJrnlNo, strVouchRef and strSecondDocType in detail mode.
        /// The six descriptions are copied unchanged into every row, so the report can print them
        /// as column headings. A new table is returned, and the input set is left unchanged.
        /// </summary>
        private DataTable setReportDataForAgeing(DataSet dsReportData, string ageingDesc1, string ageingDesc2, string ageingDesc3, string ageingDesc4, string ageingDesc5, string ageingDesc6)
        {
            try
            {
                POPProperties PopProp = new POPProperties();
                decimal balance = 0;
                string sqlTableName = "";
                string sqlWhereClause = "";

                // Report By set to Date limits the balance query to the report date. Any other
                // choice reads the period text and builds a period and year limit instead.
                if (cboReportBy.Text == "Date")
                {
                    // The date is parsed with the current culture and written into the SQL text as
                    // yyyyMMdd. For example, 31 March 2024 becomes '20240331'.
                    sqlWhereClause = "and datTranDate <= '" + Convert.ToDateTime(datReportDate.Text).ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture) + "' AND fIsDeleted = 0 AND fIsHidden = 0 ";
                }
                else
                {
                    // The period text is read as two leading digits for the period and the digits
                    // after the slash for the year. For example, 03/2024 gives Period 3 and Year
                    // 2024, so the filter keeps periods 1 to 3 of 2024 and every period of earlier
                    // years. Text shorter than two characters makes Substring throw.
                    string Val = txtReportPeriod.Text;
                    int Period = Convert.ToInt32(Val.Substring(0, 2));
                    int Year = Convert.ToInt32(Val.Substring(Val.IndexOf("/") + 1));
                    sqlWhereClause = "and ((sngPeriod <= " + Period + " and intYearNo = " + Year + ") OR intYearNo < " + Year + " )  AND fIsDeleted = 0 AND fIsHidden = 0";
                }

                // The header table follows the module. With any other module value the name stays
                // empty, and the balance query has no table to read.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    sqlTableName = "tblPLTranHeader";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    sqlTableName = "tblTranHeader";
                }


                // The report bindings in reportAgeSummPrepare read these columns by these exact
                // names, so a renamed column must be renamed there too.
                DataTable dtReport = new DataTable();
                dtReport.Columns.Add("CustCode", typeof(string));
                dtReport.Columns.Add("CustName", typeof(string));
                dtReport.Columns.Add("CreditLimit", typeof(decimal));
                dtReport.Columns.Add("Balance", typeof(decimal));
                dtReport.Columns.Add("AgeingDesc1", typeof(string));
                dtReport.Columns.Add("AgeingDesc2", typeof(string));
                dtReport.Columns.Add("AgeingDesc3", typeof(string));
                dtReport.Columns.Add("AgeingDesc4", typeof(string));
                dtReport.Columns.Add("AgeingDesc5", typeof(string));
                dtReport.Columns.Add("AgeingDesc6", typeof(string));
                dtReport.Columns.Add("AgeingBal1", typeof(decimal));
                dtReport.Columns.Add("AgeingBal2", typeof(decimal));
                dtReport.Columns.Add("AgeingBal3", typeof(decimal));
                dtReport.Columns.Add("AgeingBal4", typeof(decimal));
                dtReport.Columns.Add("AgeingBal5", typeof(decimal));
                dtReport.Columns.Add("AgeingBal6", typeof(decimal));
                // The extra columns follow the same test used when filling rows and when binding
                // the report. Any sort choice but the first adds AnalCode. Only the first sort
                // choice together with Show Detail adds the journal, reference and type columns,
                // so the two sets never appear together.
                if (cboSortBy.SelectedIndex != 0)
                {
                    dtReport.Columns.Add("AnalCode", typeof(string));
                }
                else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                {
                    dtReport.Columns.Add("JrnlNo", typeof(string));
                    dtReport.Columns.Add("RefNo", typeof(string));
                    dtReport.Columns.Add("SecDocType", typeof(string));
                }

                // balance is worked out again only when zero balances are hidden. With Show Zero
                // Balance checked it stays 0, and every row gets a Balance of 0.
                balance = 0;
                foreach (DataRow drReportData in dsReportData.Tables[0].Rows)
                {
                    string query_ = "";
                    DataSet dsJournal = new DataSet();
                    DataSet dsAccount = new DataSet();


                    // Account details come from the supplier or customer master, looked up by the
                    // row's code. The first row of the first table supplies the name and the
                    // credit limit, so a code with no master row makes the indexing below throw.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        query_ = "tblPLInvPaytLink";
                        dsAccount = PopProp.getSupplierDetails(Convert.ToString(drReportData["strCustCode"]));
                    }
                    else if (GlobalVeriables.ModuleType == "SL")
                    {
                        query_ = "tblInvPaytLink";
                        dsAccount = PopProp.getCustDetails(Convert.ToString(drReportData["strCustCode"]));
                    }

                    // What an item still owes as at the dates comes from the ageing query, which
                    // takes off the allocations made up to the payment date.
                    DataRow drRowReport = dtReport.NewRow();
                    drRowReport["CustCode"] = Convert.ToString(drReportData["strCustCode"]);
                    drRowReport["CustName"] = Convert.ToString(dsAccount.Tables[0].Rows[0]["strCustName"]);
                    // The credit limit is rounded to two places with halves going away from zero,
                    // so 1500.125 becomes 1500.13.
                    drRowReport["CreditLimit"] = Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[0]["curCrLimit"]), 2, MidpointRounding.AwayFromZero);

                    // An empty or DBNull band converts to an empty string and is stored as "0.00",
                    // which the decimal column turns into 0. A value that is present is rounded
                    // the same way as the credit limit. The same pattern repeats for all six
                    // bands.
                    if (Convert.ToString(drReportData["AgeingBalance1"]) != "")
                    {
                        drRowReport["AgeingBal1"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance1"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal1"] = "0.00";
                    }

                    if (Convert.ToString(drReportData["AgeingBalance2"]) != "")
                    {
                        drRowReport["AgeingBal2"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance2"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal2"] = "0.00";
                    }

                    if (Convert.ToString(drReportData["AgeingBalance3"]) != "")
                    {
                        drRowReport["AgeingBal3"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance3"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal3"] = "0.00";
                    }

                    if (Convert.ToString(drReportData["AgeingBalance4"]) != "")
                    {
                        drRowReport["AgeingBal4"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance4"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal4"] = "0.00";
                    }

                    if (Convert.ToString(drReportData["AgeingBalance5"]) != "")
                    {
                        drRowReport["AgeingBal5"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance5"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal5"] = "0.00";
                    }

                    if (Convert.ToString(drReportData["AgeingBalance6"]) != "")
                    {
                        drRowReport["AgeingBal6"] = Math.Round(Convert.ToDecimal(drReportData["AgeingBalance6"]), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        drRowReport["AgeingBal6"] = "0.00";
                    }

                    // The balance query runs once for each account row, and only when zero
                    // balances are hidden.
                    if (chkZeroBal.Checked == false)
                    {
                        // Sums every non-zero transaction for the account up to the cut-off. A
                        // row not in the host currency uses its foreign amount times curLastUprate. A
                        // host-currency row uses its base amount times 1. For example, 100.00 foreign
                        // at rate 0.85 adds 85.00.
                        string query = "select sum((CASE WHEN strCurrencyCode <> @HostCurCode THEN curFCTotalTranAmount ELSE curTotalTranAmount END) * (CASE WHEN " + sqlTableName + ".strCurrencyCode <> @HostCurCode THEN curLastUprate ELSE 1 END)) as Total from " + sqlTableName + " inner join tblCurrencyMaster ON " + sqlTableName + ".strCurrencyCode = tblCurrencyMaster.strCurCode  where (CASE WHEN strCurCode <> @HostCurCode THEN curFCTotalTranAmount ELSE curTotalTranAmount END) <>0 and  strCustCode = @CustCode " + sqlWhereClause;
                        // The account code and the host currency go in as parameters. A null host
                        // currency code is sent as an empty string.
                        DataSet dsBalance = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, query, new SqlParameter("@CustCode", drReportData["strCustCode"].ToString()), new SqlParameter("@HostCurCode", GlobalVeriables.gstrHostCurCode ?? string.Empty));
                        balance = 0;
                        // A SUM over no rows returns one row holding DBNull, whose string form is
                        // empty, so balance stays 0 in that case.
                        if (dsBalance != null && dsBalance.Tables[0].Rows.Count > 0)
                        {
                            if (dsBalance.Tables[0].Rows[0]["Total"].ToString() != null && dsBalance.Tables[0].Rows[0]["Total"].ToString() != "")
                            {
                                balance = Math.Round(Convert.ToDecimal(dsBalance.Tables[0].Rows[0]["Total"]), 2, MidpointRounding.AwayFromZero);
                            }
                        }
                    }

                    drRowReport["Balance"] = Math.Round(balance, 2, MidpointRounding.AwayFromZero);

                    // The same six band captions go into every row.
                    drRowReport["AgeingDesc1"] = ageingDesc1;
                    drRowReport["AgeingDesc2"] = ageingDesc2;
                    drRowReport["AgeingDesc3"] = ageingDesc3;
                    drRowReport["AgeingDesc4"] = ageingDesc4;
                    drRowReport["AgeingDesc5"] = ageingDesc5;
                    drRowReport["AgeingDesc6"] = ageingDesc6;

                    if (cboSortBy.SelectedIndex != 0)
                    {
                        drRowReport["AnalCode"] = Convert.ToString(drReportData["strAnalCode"]);
                    }
                    else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                    {
                        // An empty journal number is copied as empty text. Any other value is
                        // converted to an integer, so a value such as 1045.0000 prints as 1045.
                        if (Convert.ToString(drReportData["curSLJrnlNo"]) != "")
                        {
                            drRowReport["JrnlNo"] = Convert.ToInt32(drReportData["curSLJrnlNo"]).ToString();
                        }
                        else
                        {
                            drRowReport["JrnlNo"] = Convert.ToString(drReportData["curSLJrnlNo"]);
                        }
                        drRowReport["RefNo"] = Convert.ToString(drReportData["strVouchRef"]);
                        drRowReport["SecDocType"] = Convert.ToString(drReportData["strSecondDocType"]);
                    }

                    dtReport.Rows.Add(drRowReport);
                }
                // AcceptChanges marks the added rows as unchanged before they are filtered or
                // copied.
                dtReport.AcceptChanges();

                // When zero balances are hidden, only rows with a non-zero Balance are kept. Here
                // Balance is the account total from the balance query, not the sum of the bands.
                // Clone copies the columns without the rows, ImportRow copies each kept row, and
                // Copy gives the separate table that is returned.
                if (chkZeroBal.Checked == false)
                {
                    DataTable dtResult = dtReport.Clone();
                    foreach (DataRow drL1 in dtReport.Rows)
                    {
                        if ((Convert.ToString(drL1["Balance"])) != "" && (Convert.ToDecimal(drL1["Balance"]) != 0))
                            dtResult.ImportRow(drL1);
                    }
                    dtResult.AcceptChanges();
                    dtReport = null;
                    dtReport = dtResult.Copy();
                }
                return dtReport;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Filters the table from setReportDataForAgeing again, sums its bands and binds everything
        /// to the report field. That field must already have its layout loaded with the named
        /// objects. lastJrnlNo is only printed.
        /// </summary>
        private void reportAgeSummPrepare(DataTable dtReportData, int lastJrnlNo)
        {
            try
            {
                decimal sumCustBalance = 0;
                decimal sumBalance1 = 0;
                decimal sumBalance2 = 0;
                decimal sumBalance3 = 0;
                decimal sumBalance4 = 0;
                decimal sumBalance5 = 0;
                decimal sumBalance6 = 0;
                decimal sumTotalBalance = 0;


                // When zero balances are hidden, detail mode replaces each row's Balance with the
                // sum of its six bands, so 10 + 0 + 5 + 0 + 0 + 0 gives 15. Rows whose Balance is
                // then zero are dropped. Outside detail mode, the Balance set by
                // setReportDataForAgeing is used as it stands.
                if (chkZeroBal.Checked == false)
                {
                    DataTable dtResult = dtReportData.Clone();
                    foreach (DataRow drL1 in dtReportData.Rows)
                    {
                        if (chkShowDetail.Checked == true)
                        {
                            sumBalance1 = Convert.ToDecimal(drL1["AgeingBal1"]);
                            sumBalance2 = Convert.ToDecimal(drL1["AgeingBal2"]);
                            sumBalance3 = Convert.ToDecimal(drL1["AgeingBal3"]);
                            sumBalance4 = Convert.ToDecimal(drL1["AgeingBal4"]);
                            sumBalance5 = Convert.ToDecimal(drL1["AgeingBal5"]);
                            sumBalance6 = Convert.ToDecimal(drL1["AgeingBal6"]);
                            drL1["Balance"] = sumBalance6 + sumBalance5 + sumBalance4 + sumBalance3 + sumBalance2 + sumBalance1;
                        }

                        if (((Convert.ToString(drL1["Balance"])).Trim() != "") && (Convert.ToDecimal(drL1["Balance"]) != 0))
                            dtResult.ImportRow(drL1);
                    }
                    dtResult.AcceptChanges();
                    dtReportData = null;
                    dtReportData = dtResult.Copy();
                    dtReportData.AcceptChanges();
                }
                else
                {
                    // When zero balances are shown and detail is off, Balance becomes the sum of
                    // bands 2 to 6 only, leaving band 1 out. For example, bands 40, 10, 5, 0, 0
                    // and 0 give 15. Every row is kept, because chkZeroBal is checked on this
                    // path. In detail mode with zero balances shown, the table passes through
                    // unchanged.
                    if (chkShowDetail.Checked == false)
                    {
                        DataTable dtResult = dtReportData.Clone();
                        foreach (DataRow drL1 in dtReportData.Rows)
                        {
                            sumBalance1 = Convert.ToDecimal(drL1["AgeingBal1"]);
                            sumBalance2 = Convert.ToDecimal(drL1["AgeingBal2"]);
                            sumBalance3 = Convert.ToDecimal(drL1["AgeingBal3"]);
                            sumBalance4 = Convert.ToDecimal(drL1["AgeingBal4"]);
                            sumBalance5 = Convert.ToDecimal(drL1["AgeingBal5"]);
                            sumBalance6 = Convert.ToDecimal(drL1["AgeingBal6"]);
                            drL1["Balance"] = sumBalance6 + sumBalance5 + sumBalance4 + sumBalance3 + sumBalance2;

                            if (chkZeroBal.Checked == true)
                            {
                                dtResult.ImportRow(drL1);
                            }
                            else
                            {
                                if (((Convert.ToString(drL1["Balance"])).Trim() != "") && (Convert.ToDecimal(drL1["Balance"]) != 0))
                                    dtResult.ImportRow(drL1);
                            }
                        }
                        dtResult.AcceptChanges();
                        dtReportData = null;
                        dtReportData = dtResult.Copy();
                        dtReportData.AcceptChanges();
                    }
                }


                // Builds one row for each distinct account code, holding the rounded Balance of
                // the first row found for that code. Two detail rows for A100 therefore give the
                // first row's Balance, not their sum.
                DataTable distinctValues = dtReportData.DefaultView.ToTable(true, "CustCode");

                DataTable dtBalance = distinctValues.Clone();
                dtBalance.Columns.Add("Balance", typeof(decimal));
                dtBalance.AcceptChanges();

                foreach (DataRow dr in distinctValues.Rows)
                {
                    sumCustBalance = 0;
                    DataRow[] custBal = dtReportData.Select("CustCode='" + dr["CustCode"].ToString() + "'");

                    if (custBal != null && custBal.Length > 0)
                    {
                        sumCustBalance = Math.Round(Convert.ToDecimal(custBal[0]["Balance"]), 2, MidpointRounding.AwayFromZero);
                    }
                    dtBalance.Rows.Add(dr["CustCode"].ToString(), sumCustBalance);
                }
                dtBalance.AcceptChanges();

                // The grand totals add each band over every remaining row. The printed total
                // balance adds bands 2 to 6, so band totals of 50, 100, 20, 0, 0 and 0 print a
                // total of 120. Each sum is rounded to two places after the adding is done.
                sumBalance1 = 0;
                sumBalance2 = 0;
                sumBalance3 = 0;
                sumBalance4 = 0;
                sumBalance5 = 0;
                sumBalance6 = 0;
                sumTotalBalance = 0;

                foreach (DataRow dr1 in dtReportData.Rows)
                {
                    sumBalance1 = sumBalance1 + Convert.ToDecimal(dr1["AgeingBal1"]);
                    sumBalance2 = sumBalance2 + Convert.ToDecimal(dr1["AgeingBal2"]);
                    sumBalance3 = sumBalance3 + Convert.ToDecimal(dr1["AgeingBal3"]);
                    sumBalance4 = sumBalance4 + Convert.ToDecimal(dr1["AgeingBal4"]);
                    sumBalance5 = sumBalance5 + Convert.ToDecimal(dr1["AgeingBal5"]);
                    sumBalance6 = sumBalance6 + Convert.ToDecimal(dr1["AgeingBal6"]);
                }
                sumTotalBalance = sumBalance2 + sumBalance3 + sumBalance4 + sumBalance5 + sumBalance6;

                sumTotalBalance = Math.Round(sumTotalBalance, 2, MidpointRounding.AwayFromZero);
                sumBalance1 = Math.Round(sumBalance1, 2, MidpointRounding.AwayFromZero);
                sumBalance2 = Math.Round(sumBalance2, 2, MidpointRounding.AwayFromZero);
                sumBalance3 = Math.Round(sumBalance3, 2, MidpointRounding.AwayFromZero);
                sumBalance4 = Math.Round(sumBalance4, 2, MidpointRounding.AwayFromZero);
                sumBalance5 = Math.Round(sumBalance5, 2, MidpointRounding.AwayFromZero);
                sumBalance6 = Math.Round(sumBalance6, 2, MidpointRounding.AwayFromZero);

                // The ledger settings table is registered as dtSLPLSettings and enabled, so the
                // bracketed expressions below can read its fields. dsSLPLSettings must be filled
                // before this call, since its first row is read directly.
                report.RegisterData(dsSLPLSettings.Tables[0], "dtSLPLSettings");
                report.GetDataSource("dtSLPLSettings");
                report.GetDataSource("dtSLPLSettings").Enabled = true;

                TextObject txtCompName = report.FindObject("txtCompName") as TextObject;
                txtCompName.Text = "[dtSLPLSettings.strStatCompName]";

                // When the VAT number is empty, the object named Text97 is blanked and txtVatRegNo
                // itself is left as it is. The company number below follows the same rule with
                // Text96.
                TextObject txtVatRegNo = report.FindObject("txtVatRegNo") as TextObject;
                if (dsSLPLSettings.Tables[0].Rows[0]["strVatRegNo"].ToString() != null && dsSLPLSettings.Tables[0].Rows[0]["strVatRegNo"].ToString() != "")
                {
                    txtVatRegNo.Text = "[dtSLPLSettings.strVatRegNo]";
                }
                else
                {
                    txtVatRegNo = report.FindObject("Text97") as TextObject;
                    txtVatRegNo.Text = "";
                }

                TextObject txtCompRegNo = report.FindObject("txtCompRegNo") as TextObject;
                if (dsSLPLSettings.Tables[0].Rows[0]["strStatCompRegNo"].ToString() != null && dsSLPLSettings.Tables[0].Rows[0]["strStatCompRegNo"].ToString() != "")
                {
                    txtCompRegNo.Text = "[dtSLPLSettings.strStatCompRegNo]";
                }
                else
                {
                    txtCompRegNo = report.FindObject("Text96") as TextObject;
                    txtCompRegNo.Text = "";
                }

                // The table is registered as dtReportData and set as the source of the Data1 band.
                // The band then prints one line for each row, and every [dtReportData.*]
                // expression reads from the current row.
                report.RegisterData(dtReportData, "dtReportData");
                report.GetDataSource("dtReportData");
                report.GetDataSource("dtReportData").Enabled = true;

                DataBand dt_DataBand = report.FindObject("Data1") as DataBand;
                dt_DataBand.DataSource = report.GetDataSource("dtReportData");

                // Grouping follows the same sort and detail test used to build the columns:
                // analysis code when sorted, account code in detail mode. With the first sort
                // choice and no detail, this code leaves the GroupHeader1 condition unchanged.
                if (cboSortBy.SelectedIndex != 0)
                {
                    GroupHeaderBand gp = report.FindObject("GroupHeader1") as GroupHeaderBand;
                    gp.Condition = "[dtReportData.AnalCode]";
                    TextObject txtAnalCode = report.FindObject("txtAnalCode") as TextObject;
                    txtAnalCode.Text = "[dtReportData.AnalCode]";
                }
                else if (chkShowDetail.Checked == true && cboSortBy.SelectedIndex == 0)
                {
                    GroupHeaderBand gp = report.FindObject("GroupHeader1") as GroupHeaderBand;
                    gp.Condition = "[dtReportData.CustCode]";

                    TextObject txtJrnlNo = report.FindObject("txtJrnlNo") as TextObject;
                    txtJrnlNo.Text = "[dtReportData.JrnlNo]";

                    TextObject txtRefNo = report.FindObject("txtRefNo") as TextObject;
                    txtRefNo.Text = "[dtReportData.RefNo]";

                    TextObject txtType = report.FindObject("txtType") as TextObject;
                    txtType.Text = "[dtReportData.SecDocType]";
                }


                // FindObject returns null for a name the layout lacks, and the as-cast keeps it
                // null. Each object set here without a null check must therefore exist in the
                // layout, or the assignment throws.
                TextObject txtAccCode = report.FindObject("txtAccCode") as TextObject;
                txtAccCode.Text = "[dtReportData.CustCode]";

                TextObject txtDesc = report.FindObject("txtDesc") as TextObject;
                txtDesc.Text = "[dtReportData.CustName]";

                TextObject txtCrLimit = report.FindObject("txtCrLimit") as TextObject;
                txtCrLimit.Text = "[dtReportData.CreditLimit]"; 
                
                // The per-row balance is bound in every case except detail mode with the first
                // sort choice.
                if (chkShowDetail.Checked == false || cboSortBy.SelectedIndex != 0)
                {
                    TextObject txtTotalBal = report.FindObject("txtTotalBal") as TextObject;
                    txtTotalBal.Text = "[dtReportData.Balance]";
                }

                // The totals are written as literal text from the sums above, formatted with the
                // current culture. These objects are null-checked, so a layout without them still
                // runs.
                TextObject txtTotalBalance = report.FindObject("txtTotalBalance") as TextObject;
                if (txtTotalBalance != null)
                {
                    txtTotalBalance.Text = sumTotalBalance.ToString();
                }

                TextObject txtTotalAge1 = report.FindObject("txtTotalAge1") as TextObject;
                if (txtTotalAge1 != null)
                {
                    txtTotalAge1.Text = sumBalance1.ToString();
                }
                TextObject txtTotalAge2 = report.FindObject("txtTotalAge2") as TextObject;
                if (txtTotalAge2 != null)
                {
                    txtTotalAge2.Text = sumBalance2.ToString();
                }

                TextObject txtTotalAge3 = report.FindObject("txtTotalAge3") as TextObject;
                if (txtTotalAge3 != null)
                {
                    txtTotalAge3.Text = sumBalance3.ToString();
                }

                TextObject txtTotalAge4 = report.FindObject("txtTotalAge4") as TextObject;
                if (txtTotalAge4 != null)
                {
                    txtTotalAge4.Text = sumBalance4.ToString();
                }

                TextObject txtTotalAge5 = report.FindObject("txtTotalAge5") as TextObject;
                if (txtTotalAge5 != null)
                {
                    txtTotalAge5.Text = sumBalance5.ToString();
                }

                TextObject txtTotalAge6 = report.FindObject("txtTotalAge6") as TextObject;
                if (txtTotalAge6 != null)
                {
                    txtTotalAge6.Text = sumBalance6.ToString();
                }

                // Each band column prints the row's rounded amount for that band.
                TextObject txtAgeBal1 = report.FindObject("txtAgeBal1") as TextObject;
                txtAgeBal1.Text = "[dtReportData.AgeingBal1]";
                TextObject txtAgeBal2 = report.FindObject("txtAgeBal2") as TextObject;
                txtAgeBal2.Text = "[dtReportData.AgeingBal2]";
                TextObject txtAgeBal3 = report.FindObject("txtAgeBal3") as TextObject;
                txtAgeBal3.Text = "[dtReportData.AgeingBal3]";
                TextObject txtAgeBal4 = report.FindObject("txtAgeBal4") as TextObject;
                txtAgeBal4.Text = "[dtReportData.AgeingBal4]";
                TextObject txtAgeBal5 = report.FindObject("txtAgeBal5") as TextObject;
                txtAgeBal5.Text = "[dtReportData.AgeingBal5]";
                TextObject txtAgeBal6 = report.FindObject("txtAgeBal6") as TextObject;
                txtAgeBal6.Text = "[dtReportData.AgeingBal6]";

                // The band captions are read from the row data, so they show the descriptions
                // passed to setReportDataForAgeing.
                TextObject txtAgePeriod1 = report.FindObject("txtAgePeriod1") as TextObject;
                txtAgePeriod1.Text = "[dtReportData.AgeingDesc1]";
                TextObject txtAgePeriod2 = report.FindObject("txtAgePeriod2") as TextObject;
                txtAgePeriod2.Text = "[dtReportData.AgeingDesc2]";
                TextObject txtAgePeriod3 = report.FindObject("txtAgePeriod3") as TextObject;
                txtAgePeriod3.Text = "[dtReportData.AgeingDesc3]";
                TextObject txtAgePeriod4 = report.FindObject("txtAgePeriod4") as TextObject;
                txtAgePeriod4.Text = "[dtReportData.AgeingDesc4]";
                TextObject txtAgePeriod5 = report.FindObject("txtAgePeriod5") as TextObject;
                txtAgePeriod5.Text = "[dtReportData.AgeingDesc5]";
                TextObject txtAgePeriod6 = report.FindObject("txtAgePeriod6") as TextObject;
                txtAgePeriod6.Text = "[dtReportData.AgeingDesc6]";

                // Report By at index 0 shows the text of the date pickers. Any other choice shows
                // the period text boxes, such as 03/2024.
                TextObject txtReportDate = report.FindObject("txtReportDate") as TextObject;
                txtReportDate.Text = (cboReportBy.SelectedIndex == 0 ? datReportDate.Text : txtReportPeriod.Text);
                TextObject txtPaytDate = report.FindObject("txtPaytDate") as TextObject;
                txtPaytDate.Text = (cboReportBy.SelectedIndex == 0 ? datPaymentDate.Text : txtPaymentPeriod.Text);

                // The last journal number passed in is printed as it is given.
                TextObject txtLastJournalNo = report.FindObject("txtLastJournalNo") as TextObject;
                txtLastJournalNo.Text = lastJrnlNo.ToString();
            }
            catch (Exception)
            {
                throw;
            }
        }

    }
}
