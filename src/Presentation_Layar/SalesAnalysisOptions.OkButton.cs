/*
 * Validates the report options chosen on this form, checks each entered code range against the
 * database, fetches the analysis rows through one transaction, and reshapes the first returned
 * table into a report layout. Text boxes give period or year bounds and code ranges. Five combo
 * boxes give each category a level: 0 means the category is unused, 1 is the outer grouping and 2
 * is the inner grouping. After the data call the connection is closed, and all later work runs on
 * the in-memory DataSet. The result, with captions and grouping column names, is put into static
 * fields of the report form before that form is shown modally. The global report names and the
 * isForeignAmt field are reset on every click, so nothing from an earlier run is reused.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisOptions : DevExpress.XtraEditors.XtraForm
    {
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The wait cursor set here is restored in the finally block, so every exit resets it,
            // including each early return below and the catch.
            Cursor.Current = Cursors.WaitCursor;
            // Both global report-name values are blanked before a new report is built, so values
            // left from an earlier report do not carry into this one.
            DataAccess.GlobalVeriables.ChildReportName = "";
            DataAccess.GlobalVeriables.ReportPart = "";
            // Declared outside the try so the catch block can still close and dispose the
            // connection when an exception is thrown after it was created.
            SqlConnection con = null;
            try
            {
                con = new SqlConnection(DataAccess.Connection.conn);
                con.Open();
                // The transaction is handed to the data call further down and is committed only
                // after that call returns.
                SqlTransaction tran = con.BeginTransaction("Rollback");

                // At least one of the two range check boxes must be ticked. If neither is ticked,
                // the user is sent back to the period-range check box and nothing is queried.
                if (chkRangeofPeriod.Checked == false && chkRangeofYears.Checked == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Select Range to show Report", GlobalVeriables.CompanyName);
                    chkRangeofPeriod.Select();
                    chkRangeofPeriod.Focus();
                    return;
                }
                else
                {
                    // The parsed bounds start at 0 and stay 0 for a blank box. In the year branch,
                    // a filled from-year with a blank to-year therefore fails: for example, 2021 >
                    // 0 shows the message.
                    string[] spFrom = null;
                    int fmPeriod = 0;
                    int fmYear = 0;
                    string[] spTo = null;
                    int toPeriod = 0;
                    int toYear = 0;
                    if (chkRangeofPeriod.Checked == true)
                    {
                        // The period range is parsed and compared only when both boxes hold text.
                        // If either box is blank, the raw texts still go to the data call
                        // unchanged.
                        if ((txtPeriodFrom.Text.Trim() != "") && (txtPeriodTo.Text.Trim() != ""))
                        {
                            if (txtPeriodFrom.Text.Trim() != "")
                            {
                                // The text is split on '/' with the period first and the year
                                // second, so "3/2021" gives period 3 and year 2021. Text without a
                                // slash, or with non-numeric parts, throws here, and the catch
                                // shows the generic error.
                                spFrom = txtPeriodFrom.Text.ToString().Split('/');
                                fmPeriod = Convert.ToInt32(spFrom[0]);
                                fmYear = Convert.ToInt32(spFrom[1]);
                            }
                            if (txtPeriodTo.Text.Trim() != "")
                            {
                                spTo = txtPeriodTo.Text.ToString().Split('/');
                                toPeriod = Convert.ToInt32(spTo[0]);
                                toYear = Convert.ToInt32(spTo[1]);
                            }
                            // Within the same year the periods are compared. Across years only the
                            // years count, so 11/2020 to 2/2021 passes, while 5/2021 to 3/2021 and
                            // 1/2022 to 12/2021 are both rejected.
                            if ((fmYear == toYear) && (fmPeriod > toPeriod))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                                txtPeriodFrom.Focus();
                                txtPeriodFrom.SelectAll();
                                return;
                            }
                            else if (fmYear > toYear)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                                txtPeriodFrom.Focus();
                                txtPeriodFrom.SelectAll();
                                return;
                            }
                        }
                    }
                    else if (chkRangeofYears.Checked == true)
                    {
                        // The year text is converted as a whole number. Text that cannot be
                        // converted throws into the catch, and a blank box leaves the bound at 0.
                        if (datEditFromYear.Text.Trim() != "")
                        {
                            fmYear = Convert.ToInt32(datEditFromYear.Text);
                        }
                        if (datEditToYear.Text.Trim() != "")
                        {
                            toYear = Convert.ToInt32(datEditToYear.Text);
                        }
                        if (fmYear > toYear)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("From Year range is greater than to year range.", GlobalVeriables.CompanyName);
                            datEditFromYear.Focus();
                            datEditFromYear.SelectAll();
                            return;
                        }
                    }

                    // vehicleSql and dsPGI are reused by each lookup below. Each lookup overwrites
                    // them, and none of the results is kept after its row-count check.
                    string vehicleSql = string.Empty;
                    string PGISQL = "";
                    DataSet dsPGI = null;
                    // The module type picks the analysis master table used by the PG, LA and CC
                    // lookups. Any value other than "SL" falls to the PL table.
                    if (DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        PGISQL = "tblSLAnalMaster";
                    }
                    else
                    {
                        PGISQL = "tblPLAnalMaster";
                    }
                    // Each range lookup runs only when both its from and to boxes are filled.
                    // BETWEEN includes both ends, so a single code entered as both bounds passes
                    // when that code exists. A from value that sorts after the to value matches no
                    // rows and is reported as invalid.
                    if ((txtProdGroup.Text.Trim() != "") && (txtProductGroupTo.Text.Trim() != ""))
                    {
                        // Single quotes in the entered codes are doubled so that an apostrophe
                        // stays inside the quoted SQL literal instead of ending it.
                        vehicleSql = "select * from " + PGISQL + " where strAnalType='PG' and strAnalCode BETWEEN '" + txtProdGroup.Text.Trim().Replace("'", "''") + "' and '" + txtProductGroupTo.Text.Trim().Replace("'", "''") + "'";
                        dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                        // A null DataSet and an empty first table are both treated as an invalid
                        // range. Focus returns to the from box with its text selected.
                        if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Product group range is invalid.", GlobalVeriables.CompanyName);
                            txtProdGroup.Focus();
                            txtProdGroup.SelectAll();
                            return;
                        }
                    }
                    // Local analysis codes are checked with analysis type 'LA' against the same
                    // master table chosen above.
                    if ((txtLocalAnalysis.Text.Trim() != "") && (txtLocalAnalysisTo.Text.Trim() != ""))
                    {
                        dsPGI = null;
                        vehicleSql = "SELECT strAnalCode as Code, strAnalDesc as Description From " + PGISQL + " Where (strAnalType = 'LA') and strAnalCode between '" + txtLocalAnalysis.Text.Replace("'", "''") + "' and  '" + txtLocalAnalysisTo.Text.Replace("'", "''") + "'";
                        dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                        if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Local Analysis range is invalid.", GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Focus();
                            txtLocalAnalysis.SelectAll();
                            return;
                        }
                    }

                    // The account range is looked up in a different master table for each module
                    // type, and only rows with fIsMirrorAcc equal to 0 count. For a module type
                    // that is neither "SL" nor "PL", no account check runs.
                    if ((txtCustomerAcc.Text.Trim() != "") && (txtCustomerAccTo.Text.Trim() != ""))
                    {
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            vehicleSql = " select * from tblCustomerMaster where strCustCode BETWEEN '" + txtCustomerAcc.Text.Replace("'", "''") + "' and '" + txtCustomerAccTo.Text.Replace("'", "''") + "' and fIsMirrorAcc= 0";
                            dsPGI = null;
                            dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                            if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("Customer range is invalid.", GlobalVeriables.CompanyName);
                                txtCustomerAcc.Focus();
                                txtCustomerAcc.SelectAll();
                                return;
                            }
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            vehicleSql = " select * from tblPLCustomerMaster where strCustCode BETWEEN '" + txtCustomerAcc.Text.Replace("'", "''") + "' and '" + txtCustomerAccTo.Text.Replace("'", "''") + "' and fIsMirrorAcc= 0";
                            dsPGI = null;
                            dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                            if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                            {
                                // The same text box is validated in both modules, but for "PL" the
                                // message calls the range a supplier range.
                                DevExpress.XtraEditors.XtraMessageBox.Show("Supplier range is invalid.", GlobalVeriables.CompanyName);
                                txtCustomerAcc.Focus();
                                txtCustomerAcc.SelectAll();
                                return;
                            }
                        }
                    }
                    // Classification codes are checked with analysis type 'CC'. Aliases are
                    // selected only for display columns, and the count of rows is all that matters
                    // here.
                    if ((txtCustAnalysis.Text.Trim() != "") && (txtCustAnalysisTo.Text.Trim() != ""))
                    {
                        dsPGI = null;
                        vehicleSql = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from " + PGISQL + " where strAnalType = 'CC' and strAnalCode BETWEEN '" + txtCustAnalysis.Text.Replace("'", "''") + "' and '" + txtCustAnalysisTo.Text.Replace("'", "''") + "'";
                        dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                        if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Customer classification range is invalid.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Focus();
                            txtCustAnalysis.SelectAll();
                            return;
                        }
                    }
                    // The nominal range is checked against the same account table whatever the
                    // module type, again counting only rows whose fIsMirrorAcc is 0.
                    if ((txtNominalAccFrom.Text.Trim() != "") && (txtNominalAccTo.Text.Trim() != ""))
                    {
                        vehicleSql = "select * from tblAccountMaster where strNLAccCode BETWEEN '" + txtNominalAccFrom.Text.Replace("'", "''") + "' and '" + txtNominalAccTo.Text.Replace("'", "''") + "' and fIsMirrorAcc = 0";
                        dsPGI = null;
                        dsPGI = SqlHelper.ExecuteDataset(DataAccess.Connection.conn, CommandType.Text, vehicleSql);
                        if (dsPGI == null || dsPGI.Tables[0].Rows.Count <= 0)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Nominal account range is invalid.", GlobalVeriables.CompanyName);
                            txtNominalAccFrom.Focus();
                            txtNominalAccFrom.SelectAll();
                            return;
                        }
                    }
                    // These six cases reject two combinations: every level at 0, and a single
                    // category placed at level 2 with nothing at level 1. For example, product
                    // group at 2 with all others at 0 is refused. Other combinations go on to the
                    // repetition checks.
                    if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0 && cmbNominalAcc.SelectedIndex == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == 2 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0 && cmbNominalAcc.SelectedIndex == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 2 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0 && cmbNominalAcc.SelectedIndex == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 2 && cmbCustAnalysis.SelectedIndex == 0 && cmbNominalAcc.SelectedIndex == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 2 && cmbNominalAcc.SelectedIndex == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex == 0 && cmbLocalAnalysis.SelectedIndex == 0 && cmbCustAccount.SelectedIndex == 0 && cmbCustAnalysis.SelectedIndex == 0 && cmbNominalAcc.SelectedIndex == 2)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Selection is not logical of levels", GlobalVeriables.CompanyName);
                        return;
                    }
                    else if (cmbProductGroup.SelectedIndex > 0)
                    {
                        if (cmbProductGroup.SelectedIndex == this.cmbLocalAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbProductGroup.SelectedIndex == this.cmbCustAccount.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbProductGroup.SelectedIndex == this.cmbCustAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbProductGroup.SelectedIndex == this.cmbNominalAcc.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    // Pairs are compared from both sides, so a clash is caught by whichever block
                    // reaches it first, and the message is the same either way.
                    if (cmbLocalAnalysis.SelectedIndex > 0)
                    {
                        if (cmbLocalAnalysis.SelectedIndex == this.cmbProductGroup.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbLocalAnalysis.SelectedIndex == this.cmbCustAccount.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbLocalAnalysis.SelectedIndex == this.cmbCustAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbLocalAnalysis.SelectedIndex == this.cmbNominalAcc.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    if (cmbCustAccount.SelectedIndex > 0)
                    {
                        if (cmbCustAccount.SelectedIndex == this.cmbProductGroup.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAccount.SelectedIndex == this.cmbLocalAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAccount.SelectedIndex == this.cmbCustAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAccount.SelectedIndex == this.cmbNominalAcc.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    if (cmbCustAnalysis.SelectedIndex > 0)
                    {
                        if (cmbCustAnalysis.SelectedIndex == this.cmbProductGroup.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAnalysis.SelectedIndex == this.cmbLocalAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAnalysis.SelectedIndex == this.cmbCustAccount.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbCustAnalysis.SelectedIndex == this.cmbNominalAcc.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    else if (cmbNominalAcc.SelectedIndex > 0)
                    {
                        if (cmbNominalAcc.SelectedIndex == this.cmbProductGroup.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbNominalAcc.SelectedIndex == this.cmbLocalAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbNominalAcc.SelectedIndex == this.cmbCustAccount.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                        else if (cmbNominalAcc.SelectedIndex == this.cmbCustAnalysis.SelectedIndex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Repetition in levels are not allowed.", GlobalVeriables.CompanyName);
                            return;
                        }
                    }
                    // isForeignAmt is a field of this form, reset on every click. It becomes true
                    // only when the check box is both visible and ticked, so a hidden but ticked
                    // box is ignored.
                    isForeignAmt = false;
                    if (chkShowFCAmt.Visible == true && chkShowFCAmt.Checked == true)
                    {
                        isForeignAmt = true;
                    }

                    DataSet ds = null;
                    // The level indexes, range flags and raw text of every box are passed
                    // untrimmed, together with the open transaction. Everything after this works
                    // only on the first table of the returned DataSet.
                    ds = Presentation_Layar.SL.Transactions(tran, cmbProductGroup.SelectedIndex, cmbLocalAnalysis.SelectedIndex, cmbCustAccount.SelectedIndex, cmbCustAnalysis.SelectedIndex, cmbNominalAcc.SelectedIndex, chkRangeofPeriod.Checked, chkRangeofYears.Checked, datEditFromYear.Text, datEditToYear.Text, txtPeriodFrom.Text,
                        txtPeriodTo.Text, txtCustomerAcc.Text, txtCustomerAccTo.Text, txtProdGroup.Text, txtProductGroupTo.Text, txtLocalAnalysis.Text, txtLocalAnalysisTo.Text, txtCustAnalysis.Text, txtCustAnalysisTo.Text, txtNominalAccFrom.Text, txtNominalAccTo.Text, isForeignAmt);

                    // The commit comes before closing and disposing, because the transaction
                    // belongs to this connection. From here on no database access takes place.
                    tran.Commit();
                    con.Close();
                    con.Dispose();
                    tran.Dispose();
                    int ProductGroup = cmbProductGroup.SelectedIndex; int LocalAnalysis = cmbLocalAnalysis.SelectedIndex; int CustomerAccounts = cmbCustAccount.SelectedIndex; int SalesClassification = this.cmbCustAnalysis.SelectedIndex; int NominalAccounts = cmbNominalAcc.SelectedIndex;
                    // groupOneCaption collects a readable level description. groupByFilter1 and
                    // groupByFilter2 receive the column names used for the outer and inner
                    // grouping. For example, with product group at 1 and customer account at 2
                    // under "SL", filter1 is "ProductGroup", filter2 is "PIN", and the caption
                    // lists both levels in that order.
                    string groupOneCaption = "";
                    string labelNames = "";
                    string groupByFilter1 = "";
                    string groupByFilter2 = "";
                    // This first pass handles only level-1 selections, and the repetition checks
                    // ensure at most one combo holds level 1. The fixed order of these blocks
                    // decides which caption text is written first.
                    if (ProductGroup > 0)
                    {
                        if (ProductGroup == 1)
                        {
                            groupOneCaption += "1 / Product Group ";
                            groupByFilter1 = "ProductGroup";
                        }
                    }
                    if (LocalAnalysis > 0)
                    {
                        if (LocalAnalysis == 1)
                        {
                            groupOneCaption += "1 / Local Analysis ";
                            groupByFilter1 = "AnalysisCode";
                        }
                    }
                    // When customer account is the only level used, groupByFilter1 stays empty, so
                    // the flat layout with a single grand total is chosen below. With any other
                    // level present, customer accounts are grouped by the "PIN" column. In both
                    // cases the caption is added.
                    if (CustomerAccounts > 0)
                    {
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            if (CustomerAccounts == 1 && LocalAnalysis == 0 && SalesClassification == 0 && ProductGroup == 0 && NominalAccounts == 0)
                            {
                                groupOneCaption += "1 / Customer Account ";
                                groupByFilter1 = "";
                            }
                            else if (CustomerAccounts == 1)
                            {
                                groupOneCaption += "1 / Customer Account ";
                                groupByFilter1 = "PIN";
                            }
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            if (CustomerAccounts == 1 && LocalAnalysis == 0 && SalesClassification == 0 && ProductGroup == 0 && NominalAccounts == 0)
                            {
                                groupOneCaption += "1 / Supplier Account ";
                                groupByFilter1 = "";
                            }
                            else if (CustomerAccounts == 1)
                            {
                                groupOneCaption += "1 / Supplier Account ";
                                groupByFilter1 = "PIN";
                            }
                        }
                    }
                    if (SalesClassification > 0)
                    {
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            if (SalesClassification == 1)
                            {
                                groupOneCaption += "1 / Customer Classification ";
                                groupByFilter1 = "ClassificationCode";
                            }
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            if (SalesClassification == 1)
                            {
                                groupOneCaption += "1 / Supplier Classification";
                                groupByFilter1 = "ClassificationCode";
                            }
                        }
                    }
                    if (NominalAccounts > 0)
                    {
                        if (NominalAccounts == 1)
                        {
                            groupOneCaption += "1 / Nominal Account Code ";
                            groupByFilter1 = "NominalAccountCode";
                        }
                    }
                    // This second pass fills groupByFilter2 from whichever combo holds level 2.
                    // Its caption pieces start with a comma so they follow the level-1 text.
                    if (ProductGroup > 0)
                    {
                        if (ProductGroup == 2)
                        {
                            groupOneCaption += " , 2 / Product Group ";
                            groupByFilter2 = "ProductGroup";
                        }
                    }
                    if (LocalAnalysis > 0)
                    {
                        if (LocalAnalysis == 2)
                        {
                            groupOneCaption += ", 2 / Local Analysis ";
                            groupByFilter2 = "AnalysisCode";
                        }
                    }
                    // At level 2 every module type other than "SL" gets the supplier wording. At
                    // level 1, by contrast, "PL" is tested explicitly.
                    if (CustomerAccounts > 0)
                    {
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            if (CustomerAccounts == 2)
                            {
                                groupOneCaption += " , 2 / Customer Account ";
                                groupByFilter2 = "PIN";
                            }
                        }
                        else
                        {
                            if (CustomerAccounts == 2)
                            {
                                groupOneCaption += " , 2 / Supplier Account ";
                                groupByFilter2 = "PIN";
                            }
                        }
                    }
                    if (SalesClassification > 0)
                    {
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            if (SalesClassification == 2)
                            {
                                groupOneCaption += " , 2 / Customer Classification ";
                                groupByFilter2 = "ClassificationCode";
                            }
                        }
                        else if (SalesClassification == 2)
                        {
                            groupOneCaption += " , 2 / Supplier Classification";
                            groupByFilter2 = "ClassificationCode";
                        }
                    }
                    if (NominalAccounts > 0)
                    {
                        if (NominalAccounts == 2)
                        {
                            groupOneCaption += " , 2 / Nominal Account Code ";
                            groupByFilter2 = "NominalAccountCode";
                        }
                    }
                    // The label list names all five categories in module-specific wording. The
                    // local analysis name is taken from the form's own label text.
                    if (DataAccess.GlobalVeriables.ModuleType == "SL")
                    {
                        labelNames = "All Customer Accounts, All Customer Classification,All Product Group, All " + lblLocalAnalysis.Text + ", All Nominal Account Group";
                    }
                    else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        labelNames = "All Supplier Accounts, All Supplier Classification,All Product Group, All " + lblLocalAnalysis.Text + ", All Nominal Account Group";
                    }
                    // The reshaping and the report run only when the first table has rows.
                    // Otherwise the user sees "No information found" and no report form is
                    // created.
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        // Clone copies the columns but no rows. This empty shape is filled only by
                        // the two-level branch, and the other branches replace it with a full
                        // copy.
                        System.Data.DataTable SortDtTable = new System.Data.DataTable();
                        SortDtTable = ds.Tables[0].Clone();

                        SortDtTable.AcceptChanges();

                        // The grand totals are summed over every returned row. Blank values are
                        // skipped, because a DBNull value turns into an empty string. For example,
                        // INVAmount values of 100, blank and 50.5 total 150.5.
                        decimal totINVAmt = 0.00m;
                        decimal totVATAmt = 0.00m;
                        decimal total = 0.00m;
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (DataRow dr in ds.Tables[0].Rows)
                            {
                                if (dr["INVAmount"].ToString().Trim() != "")
                                {
                                    totINVAmt = totINVAmt + Convert.ToDecimal(dr["INVAmount"]);
                                }
                                if (dr["VATAmount"].ToString().Trim() != "")
                                {
                                    totVATAmt = totVATAmt + Convert.ToDecimal(dr["VATAmount"]);
                                }
                                if (dr["GrossAmount"].ToString().Trim() != "")
                                {
                                    total = total + Convert.ToDecimal(dr["GrossAmount"]);
                                }
                            }
                        }

                        // There are three layouts. With both grouping columns set, the table
                        // becomes nested groups with subtotals. With only the first set, it is a
                        // flat copy with a Description column. With neither set, it is a raw copy.
                        // Each layout ends with a grand total row.
                        if (groupByFilter1.Trim() != "" && groupByFilter2.Trim() != "")
                        {
                            // SortDtTable2 holds the distinct values of the level-1 column, taken
                            // through DefaultView.ToTable with distinct set to true. Each value
                            // becomes one group header below.
                            System.Data.DataTable SortDtTable2 = new System.Data.DataTable();
                            SortDtTable2.Columns.Add(groupByFilter1, typeof(string));
                            List<object> list = ds.Tables[0].DefaultView.ToTable(true, new[] { groupByFilter1.ToString() })
                                            .Rows.Cast<DataRow>()
                                            .Select(row => row[groupByFilter1]).ToList();
                            if (list != null && list.Count > 0)
                            {
                                for (int i = 0; i < list.Count; i++)
                                {
                                    DataRow dr = SortDtTable2.NewRow();
                                    dr[groupByFilter1] = list[i];
                                    SortDtTable2.Rows.Add(dr);
                                }

                            }

                            SortDtTable2.AcceptChanges();

                            // The Description column is added to the empty clone, so the header,
                            // detail and total rows can all carry a display label.
                            SortDtTable.Columns.Add("Description", typeof(string));

                            SortDtTable.AcceptChanges();

                            decimal tAmt = 0.00m;
                            decimal vAmt = 0.00m;
                            decimal gAmt = 0.00m;
                            if (SortDtTable2.Rows.Count > 0)
                            {
                                foreach (DataRow row1 in SortDtTable2.Rows)
                                {
                                    // The filter wraps the group value in quotes, with single
                                    // quotes doubled. findRows are then every detail row whose
                                    // level-1 column equals that value.
                                    DataRow[] findRows = ds.Tables[0].Select(groupByFilter1 + " = '" + row1[groupByFilter1].ToString().Replace("'", "''") + "'");
                                    // The group header row holds only the level-1 value and its
                                    // Description. Its amount columns stay empty, so it does not
                                    // affect any total.
                                    DataRow drRow = SortDtTable.NewRow();
                                    drRow[groupByFilter1] = row1[groupByFilter1];
                                    if (groupByFilter1 != "PIN")
                                    {
                                        drRow["Description"] = row1[groupByFilter1];
                                    }
                                    else
                                    {
                                        // For a "PIN" group the description joins the code and the
                                        // Name of the first matching row, which gives the account
                                        // a readable label.
                                        drRow["Description"] = row1[groupByFilter1]?.ToString() + " " + findRows[0]["Name"]?.ToString();
                                    }
                                    SortDtTable.Rows.Add(drRow);
                                    SortDtTable.AcceptChanges();
                                    if (findRows != null && findRows.Length > 0)
                                    {
                                        // The subtotals restart for each level-1 group. The grand
                                        // total is not rebuilt from these: it comes from the
                                        // full-table sums above.
                                        tAmt = 0.00m;
                                        vAmt = 0.00m;
                                        gAmt = 0.00m;
                                        // nextLoopId remembers the last level-2 value written, so
                                        // the level-2 label appears only on the first row of each
                                        // run of equal values. For values A, A, B the labels fall
                                        // on rows 1 and 3. A value that reappears later after a
                                        // different one is labelled again.
                                        string nextLoopId = string.Empty;
                                        for (int i = 0; i < findRows.Length; i++)
                                        {
                                            tAmt = tAmt + (findRows[i]["INVAmount"].ToString().Trim() != "" ? Convert.ToDecimal(findRows[i]["INVAmount"]) : 0.00m);
                                            vAmt = vAmt + (findRows[i]["VATAmount"].ToString().Trim() != "" ? Convert.ToDecimal(findRows[i]["VATAmount"]) : 0.00m);
                                            gAmt = gAmt + (findRows[i]["GrossAmount"].ToString().Trim() != "" ? Convert.ToDecimal(findRows[i]["GrossAmount"]) : 0.00m);

                                            DataRow drRow1 = SortDtTable.NewRow();
                                            // The level-1 column is blanked on detail rows, so the
                                            // group value shows only on its header row.
                                            drRow1[groupByFilter1] = "";
                                            if (nextLoopId != findRows[i][groupByFilter2].ToString())
                                            {
                                                nextLoopId = findRows[i][groupByFilter2].ToString();
                                                drRow1[groupByFilter2] = " " + findRows[i][groupByFilter2]?.ToString();
                                                if (groupByFilter2 != "PIN")
                                                {
                                                    drRow1["Description"] = " " + findRows[i][groupByFilter2]?.ToString();
                                                }
                                                else
                                                {
                                                    drRow1["Description"] = " " + findRows[i][groupByFilter2]?.ToString() + " - " + findRows[i]["NAME"]?.ToString();
                                                }
                                            }
                                            // These columns are copied by name, so each of them
                                            // must exist in the returned table or the assignment
                                            // throws and the catch shows the error. Columns not
                                            // listed here stay empty on the detail row.
                                            drRow1["PIN"] = findRows[i]["PIN"];
                                            drRow1["NAME"] = findRows[i]["NAME"];
                                            drRow1["ETRSERIALNUMBER"] = findRows[i]["ETRSERIALNUMBER"];
                                            drRow1["INVAmount"] = findRows[i]["INVAmount"];
                                            drRow1["VATAmount"] = findRows[i]["VATAmount"];
                                            drRow1["GrossAmount"] = findRows[i]["GrossAmount"];
                                            drRow1["INVDate"] = findRows[i]["INVDate"];
                                            drRow1["Reference"] = findRows[i]["Reference"];
                                            drRow1["RelevantINVNo"] = findRows[i]["RelevantINVNo"];
                                            drRow1["RelevantINVDate"] = findRows[i]["RelevantINVDate"];
                                            drRow1["EntryNO"] = findRows[i]["EntryNO"];
                                            SortDtTable.Rows.Add(drRow1);
                                        }
                                        // A subtotal row follows each group's detail rows. It is
                                        // rounded to two decimals with midpoint away from zero, so
                                        // 10.005 becomes 10.01.
                                        DataRow drRowLast1 = SortDtTable.NewRow();
                                        drRowLast1[groupByFilter2] = " Sub Total";
                                        drRowLast1["Description"] = " Sub Total";
                                        drRowLast1["INVAmount"] = Math.Round(tAmt, 2, MidpointRounding.AwayFromZero);
                                        drRowLast1["VATAmount"] = Math.Round(vAmt, 2, MidpointRounding.AwayFromZero);
                                        drRowLast1["GrossAmount"] = Math.Round(gAmt, 2, MidpointRounding.AwayFromZero);
                                        SortDtTable.Rows.Add(drRowLast1);
                                    }
                                }

                                // One grand total row is added after all groups. It uses the sums
                                // over the whole table, which equal the sum of the unrounded group
                                // subtotals.
                                DataRow drRowLast = SortDtTable.NewRow();
                                drRowLast[groupByFilter2] = " Grand Total";
                                drRowLast["Description"] = " Grand Total";
                                drRowLast["INVAmount"] = Math.Round(totINVAmt, 2, MidpointRounding.AwayFromZero);
                                drRowLast["VATAmount"] = Math.Round(totVATAmt, 2, MidpointRounding.AwayFromZero);
                                drRowLast["GrossAmount"] = Math.Round(total, 2, MidpointRounding.AwayFromZero);
                                SortDtTable.Rows.Add(drRowLast);
                                SortDtTable.AcceptChanges();
                                // Description moves to the first position, and the PIN and Name
                                // columns are dropped. A grouping column is removed only when it
                                // is not "PIN", because PIN is already gone and removing a missing
                                // column throws.
                                SortDtTable.Columns["Description"].SetOrdinal(0);
                                SortDtTable.Columns.Remove("PIN");
                                SortDtTable.Columns.Remove("Name");
                                if (groupByFilter1 != "PIN")
                                {
                                    SortDtTable.Columns.Remove(groupByFilter1);
                                }
                                if (groupByFilter2 != "PIN")
                                {
                                    SortDtTable.Columns.Remove(groupByFilter2);
                                }
                                SortDtTable.AcceptChanges();
                            }
                        }
                        else if (groupByFilter1.Trim() != "")
                        {
                            SortDtTable = new System.Data.DataTable();
                            // In the single-level layout the detail rows are copied as returned,
                            // with no sorting or header rows. Each row only gains its Description
                            // value.
                            SortDtTable = ds.Tables[0].Copy();

                            SortDtTable.AcceptChanges();

                            SortDtTable.Columns.Add("Description", typeof(string));

                            SortDtTable.AcceptChanges();

                            foreach (DataRow row in SortDtTable.Rows)
                            {
                                if (groupByFilter1 != "PIN")
                                {
                                    // The description repeats the row's level-1 value. For "PIN"
                                    // grouping, the account name is appended after " - ".
                                    row["Description"] = row[ds.Tables[0].Columns[groupByFilter1].ToString()].ToString();
                                }
                                else
                                {
                                    row["Description"] = row[ds.Tables[0].Columns[groupByFilter1].ToString()].ToString() + " - " + row["Name"].ToString();
                                }
                            }
                            {
                                // The grand total text goes into both the level-1 column and
                                // Description, but the level-1 column is dropped just below unless
                                // it is "PIN". "PIN" has already been dropped by then, so only
                                // Description shows the label.
                                DataRow drRowLast = SortDtTable.NewRow();
                                drRowLast[groupByFilter1] = " Grand Total";
                                drRowLast["Description"] = " Grand Total";
                                drRowLast["INVAmount"] = Math.Round(totINVAmt, 2, MidpointRounding.AwayFromZero);
                                drRowLast["VATAmount"] = Math.Round(totVATAmt, 2, MidpointRounding.AwayFromZero);
                                drRowLast["GrossAmount"] = Math.Round(total, 2, MidpointRounding.AwayFromZero);
                                SortDtTable.Rows.Add(drRowLast);
                                SortDtTable.AcceptChanges();
                                SortDtTable.Columns["Description"].SetOrdinal(0);
                                SortDtTable.Columns.Remove("PIN");
                                SortDtTable.Columns.Remove("Name");
                                if (groupByFilter1 != "PIN")
                                {
                                    SortDtTable.Columns.Remove(groupByFilter1);
                                }
                                SortDtTable.AcceptChanges();
                            }
                        }
                        else
                        {
                            SortDtTable = new System.Data.DataTable();
                            // With no grouping, the rows are copied unchanged, and PIN and Name
                            // are kept. The grand total label is placed in the Name column,
                            // because there is no Description column here.
                            SortDtTable = ds.Tables[0].Copy();

                            SortDtTable.AcceptChanges();

                            DataRow drRowLast = SortDtTable.NewRow();
                            drRowLast["Name"] = " Grand Total";
                            drRowLast["INVAmount"] = Math.Round(totINVAmt, 2, MidpointRounding.AwayFromZero);
                            drRowLast["VATAmount"] = Math.Round(totVATAmt, 2, MidpointRounding.AwayFromZero);
                            drRowLast["GrossAmount"] = Math.Round(total, 2, MidpointRounding.AwayFromZero);
                            SortDtTable.Rows.Add(drRowLast);
                            SortDtTable.AcceptChanges();
                        }
                        // ds is replaced by a new DataSet holding only the reshaped table. If that
                        // table ended up empty, the original DataSet is handed to the report
                        // instead.
                        if (SortDtTable != null && SortDtTable.Rows.Count > 0)
                        {
                            ds = new DataSet();
                            ds.Tables.Add(SortDtTable);
                            ds.AcceptChanges();
                        }
                        // The report form takes its data through static fields, so all of them
                        // must be set before ShowDialog. They keep their values after the form
                        // closes.
                        Presentation_Layar.SalesAnalysisReportJalrozo frmReport = new Presentation_Layar.SalesAnalysisReportJalrozo();
                        SalesAnalysisReportJalrozo.dsGridList = ds;
                        SalesAnalysisReportJalrozo.grpLevel = groupOneCaption;
                        SalesAnalysisReportJalrozo.labelNames = labelNames;
                        SalesAnalysisReportJalrozo.groupByFilter1 = groupByFilter1;
                        SalesAnalysisReportJalrozo.groupByFilter2 = groupByFilter2;
                        if (DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                            SalesAnalysisReportJalrozo.ReportName = "Detailed Sales Analysis- Standard Report";
                            SalesAnalysisReportJalrozo.FormName = "Detailed Sales Analysis Report";
                        }
                        else if (DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                            SalesAnalysisReportJalrozo.ReportName = "Detailed Purchase Analysis- Standard Report";
                            SalesAnalysisReportJalrozo.FormName = "Detailed Purchase Analysis Report";
                        }
                        // The child report name follows the same precedence as the validation: the
                        // period range wins over the year range when both are ticked. Range is
                        // cleared in both cases.
                        if (chkRangeofPeriod.Checked == true)
                        {
                            SalesAnalysisReportJalrozo.Range = "";
                            SalesAnalysisReportJalrozo.ChildReportName = "PeriodRangeCustomisable";
                        }
                        else if (chkRangeofYears.Checked == true)
                        {
                            SalesAnalysisReportJalrozo.Range = "";
                            SalesAnalysisReportJalrozo.ChildReportName = "YearRangeCustomisable";
                        }

                        frmReport.FormFilter = "SalesAnalysisOptions";
                        // The report is shown modally, so this handler does not continue until the
                        // user closes the report form.
                        frmReport.ShowDialog();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No information found.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                // Any exception lands here, such as a parse failure, a failed query or a missing
                // column. The connection is closed when it was created, and one generic message is
                // shown.
                if (con != null) { con.Close(); con.Dispose(); }
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The default cursor is restored on every exit, including the early returns made
                // after validation messages.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
