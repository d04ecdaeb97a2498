/*
 * A dialog that takes a range of ledger periods and, for every period in it, compares the sales
 * ledger and purchase ledger control account totals with the trial balance totals of each ledger's
 * nominal control account. On load it fills both boxes with the nominal ledger's current period.
 * When a box loses focus, it is rewritten as a two-digit month, a slash and a four-digit year, and
 * its month is checked against the number of periods in a year. The OK handler expands the range
 * into a list of periods, calls getControlAccount and getTrialBalance for each ledger in each
 * period, and opens a ControlTBReport form with the resulting rows. The queries run on the shared
 * Connection.conn, and the code reads the host currency, the multi-currency flag and the current
 * year from GlobalVeriables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public class ControlTBFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds designer components; Dispose releases them when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblPeriodFrom;
        /// <summary>
        /// Expected to hold a period as MM/YYYY once txtPeriodFrom_Leave has normalised it, for
        /// example "04/" followed by the four-digit year.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtPeriodFrom;
        private DevExpress.XtraEditors.LabelControl lblPeriodTo;
        private DevExpress.XtraEditors.TextEdit txtPeriodTo;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;

        FastReport.Report report = new FastReport.Report();
        Utils objUtils = new Utils();


        /// <summary>
        /// Starts at 12 and is replaced in ControlTBFilter_Load by the nominal ledger's
        /// intNoOfPeriods when that field is not blank.
        /// </summary>
        Int32 MaxPeriodNo = 12;
        public ControlTBFilter()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reads the nominal ledger settings once and uses the first row for both the period count
        /// and the default period range. If the settings cannot be read, or the current period or
        /// year is blank, both boxes stay empty.
        /// </summary>
        private void ControlTBFilter_Load(object sender, EventArgs e)
        {
            try
            {
                NLAccountList objNLAccountList = new NLAccountList();
                DataSet dsPeriod = null;
                dsPeriod = objNLAccountList.getNLSettings();

                // Guards against a missing settings DataSet or an empty first table before the
                // first row is indexed.
                if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
                {
                    if (dsPeriod.Tables[0].Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        MaxPeriodNo = Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["intNoOfPeriods"]);
                    }
                }
                if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
                {
                    // Both the current period and the current year must be non-blank before they
                    // are combined into the MM/YYYY text the Leave handlers and btnOK_Click
                    // expect.
                    if (dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() != null && dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() != "" && dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString() != null && dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString() != "")
                    {
                        // Single-digit periods get a leading zero, so period 4 becomes "04/" plus
                        // the year, which gives the seven-character form the Leave handlers test
                        // for; period 10 is used as it stands.
                        if (Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["intCrntPeriod"]) <= 9)
                        {
                            txtPeriodFrom.Text = "0" + dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString();
                            txtPeriodTo.Text = "0" + dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                        else
                        {
                            txtPeriodFrom.Text = dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString();
                            txtPeriodTo.Text = dsPeriod.Tables[0].Rows[0]["intCrntPeriod"].ToString() + "/" + dsPeriod.Tables[0].Rows[0]["intCrntYear"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is reduced to a message box, and the form stays open
                // with whatever text the boxes already hold.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates the range, expands it into one row per period, and then builds a seven-column
        /// summary with a sales ledger row, a purchase ledger row and an empty separator row for
        /// each period. Finally it hands that table to ControlTBReport as a modal dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                // The two blank checks only show a message and do not return. With a blank box,
                // the Split at the period expansion yields a single element, so indexing the year
                // throws, and the outer catch shows the report error message instead.
                if (txtPeriodFrom.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("From Period can not be blank.", GlobalVeriables.CompanyName);
                }
                if (txtPeriodTo.Text == "")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("To period can not be blank.", GlobalVeriables.CompanyName);
                }
                string fromPeriod = string.Empty;
                Int32 MonthFrom = 0;
                Int32 YearFrom = 0;
                string ToPeriod = string.Empty;
                Int32 MonthTo = 0;
                Int32 YearTo = 0;

                // The order check runs only when both boxes hold text, and each box is split on
                // "/" into a month and a year as integers.
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodTo.Text.Trim() != "")
                {
                    fromPeriod = txtPeriodFrom.Text;

                    if (txtPeriodFrom.Text.Trim() != "")
                    {
                        string[] arrTranPeriod = txtPeriodFrom.Text.Split(new char[] { '/' });
                        MonthFrom = Convert.ToInt32(arrTranPeriod[0]);
                        YearFrom = Convert.ToInt32(arrTranPeriod[1]);
                    }
                    ToPeriod = txtPeriodTo.Text;
                    if (txtPeriodTo.Text.Trim() != "")
                    {
                        string[] arrTranPeriod = txtPeriodTo.Text.Split(new char[] { '/' });
                        MonthTo = Convert.ToInt32(arrTranPeriod[0]);
                        YearTo = Convert.ToInt32(arrTranPeriod[1]);
                    }

                    // Years are compared first and months only within the same year. For example,
                    // 11 of one year to 2 of the next passes, while 5 to 3 in the same year is
                    // rejected, and the focus goes back to the From box.
                    if (YearFrom == YearTo)
                    {
                        if (MonthFrom > MonthTo)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                            txtPeriodFrom.Focus();
                            txtPeriodFrom.SelectAll();
                            return;
                        }

                    }

                    else if (YearFrom > YearTo)
                    {

                        DevExpress.XtraEditors.XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                        txtPeriodFrom.SelectAll();
                        return;
                    }



                }



                DataSet dsPeriod = new DataSet();

                Int32 Pmonth1 = 0;
                Int32 Pmonth2 = 0;
                Int32 Pyear1 = 2016;
                Int32 Pyear2 = 2016;

                string Periodname = string.Empty;

                // The number of periods per year comes straight from tblNLOptions. It sets the
                // last period of the first year and the length of every whole year added between
                // the two ends of the range.
                String SqlString = "select intNoOfPeriods from tblNLOptions";

                Int32 mperiod = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, SqlString));
                Int32 i = 0;
                Int32 j = 0;


                // A one-column table of period labels in the form month/year, with no leading zero
                // on the month, for example "3/" plus the year. These labels are passed to
                // getControlAccount and getTrialBalance, which split them on "/".
                dsPeriod.Tables.Add(new DataTable());
                dsPeriod.Tables[0].Columns.Add("Periods", typeof(string));
                dsPeriod.AcceptChanges();


                // The boxes are parsed again here. The default values of 2016 for the years are
                // always overwritten when both boxes hold text.
                string[] Date1 = txtPeriodFrom.Text.Split(new char[] { '/' });
                Pmonth1 = Convert.ToInt32(Date1[0]);
                Pyear1 = Convert.ToInt32(Date1[1]);
                string[] Date2 = txtPeriodTo.Text.Split(new char[] { '/' });
                Pmonth2 = Convert.ToInt32(Date2[0]);
                Pyear2 = Convert.ToInt32(Date2[1]);



                // Within one year the periods run from the From month to the To month inclusive.
                // Equal months produce a single label.
                if (Pyear1 == Pyear2)
                {
                    if (Pmonth1 == Pmonth2)
                    {
                        Periodname = Pmonth1.ToString() + "/" + Pyear1.ToString();

                        dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                    }
                    else
                    {
                        // For example, 2 to 4 of year Y adds "2/Y", "3/Y" and "4/Y".
                        for (i = Pmonth1; i <= Pmonth2; i++)
                        {
                            Periodname = i.ToString() + "/" + Pyear1.ToString();

                            dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                        }
                    }

                }

                else
                {
                    if (Pmonth1 == Pmonth2)
                    {
                        // When the years differ, the first year contributes its periods from the
                        // From month up to mperiod.
                        for (i = Pmonth1; i <= mperiod; i++)
                        {
                            Periodname = i.ToString() + "/" + Pyear1.ToString();

                            dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                        }
                        // Each year strictly between the two ends contributes periods 1 to
                        // mperiod. From Y to Y+3, this adds every period of Y+1 and of Y+2. The
                        // loop ends only because the order check above keeps the From year below
                        // the To year here.
                        while (Pyear2 != Pyear1 + 1)
                        {
                            Pyear1 = Pyear1 + 1;
                            for (j = 1; j <= mperiod; j++)
                            {
                                Periodname = j.ToString() + "/" + Pyear1.ToString();

                                dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                            }
                        }
                        for (j = Pmonth2; j >= 1; j--)
                        {
                            Periodname = j.ToString() + "/" + Pyear2.ToString();

                            dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                        }

                    }
                    else
                    {
                        // For differing months the expansion works the same way. With 12 periods,
                        // 11 of Y to 2 of Y+1 gives "11/Y", "12/Y", "1/Y+1" and "2/Y+1", and the
                        // while loop adds nothing because the years are adjacent.
                        for (i = Pmonth1; i <= mperiod; i++)
                        {
                            Periodname = i.ToString() + "/" + Pyear1.ToString();

                            dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                        }
                        while (Pyear2 != Pyear1 + 1)
                        {
                            Pyear1 = Pyear1 + 1;
                            for (j = 1; j <= mperiod; j++)
                            {
                                Periodname = j.ToString() + "/" + Pyear1.ToString();

                                dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                            }
                        }
                        // The last year contributes periods 1 to the To month in ascending order.
                        for (j = 1; j <= Pmonth2; j++)
                        {
                            Periodname = j.ToString() + "/" + Pyear2.ToString();

                            dsPeriod.Tables[0].Rows.Add(new object[] { Periodname });
                        }
                    }
                }




                dsPeriod.AcceptChanges();

                string slCtrlCode = "";
                string plCtrlCode = "";

                DataSet dsCode = null;
                POPProperties objPOPProperties = new POPProperties();
                StockProperties objStockProperties = new StockProperties();
                // Both ledgers' nominal control account codes come from their settings tables. A
                // code stays empty when the settings table has no rows, and getTrialBalance then
                // finds no account and returns zero totals.
                dsCode = objPOPProperties.getPLSettings();

                if (dsCode.Tables[0].Rows.Count > 0)
                {
                    plCtrlCode = dsCode.Tables[0].Rows[0]["strNLControlCode"].ToString();
                }

                dsCode = null;
                dsCode = objStockProperties.getSLSettings();

                if (dsCode.Tables[0].Rows.Count > 0)
                {
                    slCtrlCode = dsCode.Tables[0].Rows[0]["strNLControlCode"].ToString();
                }

                // Every amount column is a string column, so the decimal results are stored as
                // text and parsed back with Convert.ToDecimal when the difference is computed.
                DataTable dtSummary = new DataTable();
                dtSummary.Columns.Add("Period", typeof(string));
                dtSummary.Columns.Add("Ledger Name", typeof(string));
                dtSummary.Columns.Add("Control Debit", typeof(string));
                dtSummary.Columns.Add("Control Credit", typeof(string));
                dtSummary.Columns.Add("TB Debit", typeof(string));
                dtSummary.Columns.Add("TB Credit", typeof(string));
                dtSummary.Columns.Add("Difference", typeof(string));
                dtSummary.AcceptChanges();

                Decimal controlCr = 0.00m;
                Decimal controlDr = 0.00m;
                Decimal TBCr = 0.00m;
                Decimal TBDr = 0.00m;

                // Each non-blank period yields three rows: sales ledger, purchase ledger, then an
                // empty row that separates periods in the report.
                foreach (DataRow dr in dsPeriod.Tables[0].Rows)
                {
                    if (dr["Periods"].ToString() != "")
                    {
                        // The out arguments are reset before each call, although both callees
                        // assign them again.
                        controlCr = 0.00m;
                        controlDr = 0.00m;
                        TBCr = 0.00m;
                        TBDr = 0.00m;



                        DataRow dtrow = null;

                        dtrow = dtSummary.NewRow();
                        dtrow["Period"] = dr["Periods"].ToString();
                        dtrow["Ledger Name"] = "Sales Ledger";
                        // The fourth argument of getControlAccount fills controlCr and the fifth
                        // fills controlDr. Only one of them is non-zero, depending on the sign of
                        // the control total.
                        getControlAccount(dr["Periods"].ToString(), "SL", out controlCr, out controlDr);

                        // Amounts are shown unsigned and rounded to two places with midpoint
                        // values rounded away from zero. The sign is carried only by which column,
                        // debit or credit, holds the figure.
                        dtrow["Control Debit"] = Math.Abs(Math.Round(controlDr, 2, MidpointRounding.AwayFromZero));
                        dtrow["Control Credit"] = Math.Abs(Math.Round(controlCr, 2, MidpointRounding.AwayFromZero));
                        getTrialBalance("SL", slCtrlCode, dr["Periods"].ToString(), out TBCr, out TBDr);
                        dtrow["TB Debit"] = Math.Abs(Math.Round(TBDr, 2, MidpointRounding.AwayFromZero));
                        dtrow["TB Credit"] = Math.Abs(Math.Round(TBCr, 2, MidpointRounding.AwayFromZero));
                        // Difference is the gap between the credit mismatch and the debit
                        // mismatch. With TB Credit 100, Control Credit 90 and both debits 0, it is
                        // |(|100 − 90|) − (|0 − 0|)| = 10; equal figures on both sides give 0.
                        dtrow["Difference"] = Math.Abs(Math.Round(Math.Abs(Convert.ToDecimal(dtrow["TB Credit"]) - Convert.ToDecimal(dtrow["Control Credit"])) - Math.Abs(Convert.ToDecimal(dtrow["TB Debit"]) - Convert.ToDecimal(dtrow["Control Debit"])), 2, MidpointRounding.AwayFromZero));
                        dtSummary.Rows.Add(dtrow);

                        dtrow = null;

                        dtrow = dtSummary.NewRow();
                        controlCr = 0.00m;
                        controlDr = 0.00m;
                        TBCr = 0.00m;
                        TBDr = 0.00m;
                        // The purchase ledger row leaves Period empty, so the period label appears
                        // only once per pair in the report.
                        dtrow["Ledger Name"] = "Purchase Ledger";
                        getControlAccount(dr["Periods"].ToString(), "PL", out controlCr, out controlDr);
                        dtrow["Control Debit"] = Math.Abs(Math.Round(controlDr, 2, MidpointRounding.AwayFromZero));
                        dtrow["Control Credit"] = Math.Abs(Math.Round(controlCr, 2, MidpointRounding.AwayFromZero));
                        getTrialBalance("PL", plCtrlCode, dr["Periods"].ToString(), out TBCr, out TBDr);
                        dtrow["TB Debit"] = Math.Abs(Math.Round(TBDr, 2, MidpointRounding.AwayFromZero));
                        dtrow["TB Credit"] = Math.Abs(Math.Round(TBCr, 2, MidpointRounding.AwayFromZero));
                        dtrow["Difference"] = Math.Abs(Math.Round(Math.Abs(Convert.ToDecimal(dtrow["TB Credit"]) - Convert.ToDecimal(dtrow["Control Credit"])) - Math.Abs(Convert.ToDecimal(dtrow["TB Debit"]) - Convert.ToDecimal(dtrow["Control Debit"])), 2, MidpointRounding.AwayFromZero));
                        dtSummary.Rows.Add(dtrow);

                        // Adds the empty separator row, with every column null.
                        dtSummary.Rows.Add();
                    }
                }

                dtSummary.AcceptChanges();

                String periods = "";
                // The heading uses the box text as typed or normalised, not the expanded labels.
                periods = "Period from " + txtPeriodFrom.Text + " To " + txtPeriodTo.Text;

                // The report form receives the finished table, the heading text and a title, and
                // is shown modally, so this handler waits until it closes.
                ControlTBReport frmCtrlTiralRpt = new ControlTBReport();
                frmCtrlTiralRpt.dtReport = dtSummary;
                frmCtrlTiralRpt.datePeriod = periods;
                frmCtrlTiralRpt.ReportName = "Control and Trial Balance Report";
                frmCtrlTiralRpt.ShowDialog();


            }
            catch (Exception ex)
            {
                // Any exception from validation, expansion, database access or the report is
                // reduced to this one message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sums curCustBal over every non-mirror customer in the host currency, from the purchase
        /// or sales customer master chosen by ModuleType. The result is rounded to four places.
        /// getControlAccount uses it as the first term of its balance adjustment.
        /// </summary>
        public decimal getCustTotalBal(string ModuleType)
        {
            try
            {
                string tblName = "";
                // Any ModuleType other than "PL" or "SL" leaves the table name empty. The query
                // text is then invalid, the database call throws, and the exception goes to the
                // caller.
                if (ModuleType == "PL")
                {
                    tblName = "tblPLCustomerMaster";
                }
                else if (ModuleType == "SL")
                {
                    tblName = "tblCustomerMaster";
                }
                string varname1;
                varname1 = "Select SUM(curCustBal) AS CustBal FROM " + tblName + " WHERE strCurCode = @CurCode AND fIsMirrorAcc = 0 ";
                Decimal CustBal = 0.00m;
                // A null host currency code is sent as an empty string rather than as DBNull.
                DataSet dsCustBal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@CurCode", (object)GlobalVeriables.gstrHostCurCode ?? string.Empty));

                // SUM over no matching rows returns NULL, which converts to an empty string here,
                // so the method returns 0.
                if (dsCustBal.Tables[0].Rows.Count > 0)
                {
                    if (dsCustBal.Tables[0].Rows[0]["CustBal"].ToString() != null && dsCustBal.Tables[0].Rows[0]["CustBal"].ToString().Trim() != "")
                    {
                        CustBal = Math.Round(Convert.ToDecimal(dsCustBal.Tables[0].Rows[0]["CustBal"]), 4, MidpointRounding.AwayFromZero);
                    }
                }
                return CustBal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Sums curTotalTranAmount over the transaction headers that are not deleted, joined by
        /// customer code to non-mirror host-currency customers. The result is rounded to four
        /// places. It is subtracted from getCustTotalBal's figure in getControlAccount.
        /// </summary>
        public decimal getCustTotalTranBal(string ModuleType)
        {
            try
            {
                string tblName = string.Empty;
                string tblNameCustMaster = string.Empty;

                if (ModuleType == "PL")
                {
                    tblName = "tblPLTranHeader";
                    tblNameCustMaster = "tblPLCustomerMaster";
                }
                else if (ModuleType == "SL")
                {
                    tblName = "tblTranHeader";
                    tblNameCustMaster = "tblCustomerMaster";
                }

                // Only the table names are concatenated, and both come from the fixed choices
                // above. The currency code is passed as a parameter.
                string varname1 = "SELECT SUM(curTotalTranAmount) AS TranBal  FROM " + tblName + "," + tblNameCustMaster + " WHERE " + tblName + ".strCustCode = " + tblNameCustMaster + ".strCustCode AND strCurCode = @CurCode AND fIsMirrorAcc = 0 AND fIsDeleted = 0 ";
                Decimal Bal = 0.00m;
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@CurCode", (object)GlobalVeriables.gstrHostCurCode ?? string.Empty));

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["TranBal"].ToString() != null && ds.Tables[0].Rows[0]["TranBal"].ToString().Trim() != "")
                    {
                        Bal = Math.Round(Convert.ToDecimal(ds.Tables[0].Rows[0]["TranBal"]), 4, MidpointRounding.AwayFromZero);
                    }
                }
                return Bal;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns the adjustment stored for this module in TmpAdjustControl, rounded to four
        /// places. It returns 0 when that table does not exist, has no row for the module, or holds
        /// a blank value.
        /// </summary>
        public decimal getAdjustBal(String ModuleType)
        {
            try
            {
                // The sysobjects lookup tests whether TmpAdjustControl exists before it is
                // queried, so a database without it gives 0 instead of an error.
                String varname1 = "SELECT * From sysobjects WHERE name = 'TmpAdjustControl'";
                Decimal AdjstBal = 0;
                DataSet dsChkAdjTmp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1);

                if (dsChkAdjTmp.Tables[0].Rows.Count > 0)
                {
                    String varname2 = "select curCustBalance from TmpAdjustControl Where Module_Type=@ModuleType";
                    DataSet dsAdjusbal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname2, new SqlParameter("@ModuleType", (object)ModuleType ?? string.Empty));
                    if (dsAdjusbal.Tables[0].Rows.Count > 0)
                    {
                        // Only the first matching row is read, whatever the number of rows
                        // returned for the module.
                        if (dsAdjusbal.Tables[0].Rows[0]["curCustBalance"].ToString().Trim() != null && dsAdjusbal.Tables[0].Rows[0]["curCustBalance"].ToString().Trim() != "")
                        {
                            AdjstBal = Math.Round(Convert.ToDecimal(dsAdjusbal.Tables[0].Rows[0]["curCustBalance"]), 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            AdjstBal = 0.00m;
                        }
                    }
                }
                return AdjstBal;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the transactions that are not deleted of every customer whose currency is not the
        /// host currency, with the amounts and rates needed to restate them in the host currency.
        /// </summary>
        public DataSet getForexGainLoss(string ModuleType)
        {
            try
            {
                string CustHdr = string.Empty;
                string CustDtl = string.Empty;

                // ModuleType picks the purchase or sales transaction header and customer master.
                // Any other value leaves both names empty and the query fails.
                if (ModuleType == "PL")
                {
                    CustHdr = "tblPLTranHeader";
                    CustDtl = "tblPLCustomerMaster";
                }
                else if (ModuleType == "SL")
                {
                    CustHdr = "tblTranHeader";
                    CustDtl = "tblCustomerMaster";
                }

                // Each returned row carries the foreign-currency amount, the conversion method,
                // the ageing rate and the last-update rate needed to restate it. It also carries
                // the host-currency amount it is compared with in getControlAccount.
                String varname1 = "SELECT th.StrCustCode,th.curFCTotalTranAmount," +
                            "th.CurExchangeRate,th.strConvMethod AS ConvMethod,curRateForAgeing,curLastUprate, curTotalTranAmount " +
                            "FROM " + CustHdr + " th," + CustDtl + " cm,tblCurrencyMaster cur " +
                            "WHERE th.strCustCode = cm.strCustCode AND cm.strCurCode = cur.strCurCode AND th.fIsDeleted = 0 " +
                            " AND cm.strCurCode <> @CurCode";


                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@CurCode", (object)GlobalVeriables.gstrHostCurCode ?? string.Empty));
                return ds;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Builds the control account figures for one period label ("month/year") and one ledger
        /// ("PL" or "SL"). These are an opening balance, goods, VAT, payments, settlement discount
        /// and an optional exchange gain or loss. It nets them into one total and returns that
        /// total through the out parameters. The DataTable it builds is local, so only Credit and
        /// Debit leave the method.
        /// </summary>
        private void getControlAccount(string period, string ModuleType, out Decimal Credit, out Decimal Debit)
        {
            try
            {
                SLCustList objCust = new SLCustList();
                AddJournalEntry objAddJournal = new AddJournalEntry();
                POPProperties objPOP = new POPProperties();
                StockProperties objStock = new StockProperties();

                Int32 CrntPeriod = 0;
                DataSet dsPeriod = null;


                // The ledger's current period is read from its own settings. With any ModuleType
                // other than "PL" or "SL", dsPeriod stays null and the next line throws to the
                // caller.
                if (ModuleType == "PL")
                {
                    dsPeriod = objPOP.getPLSettings();
                }
                else if (ModuleType == "SL")
                {
                    dsPeriod = objStock.getSLSettings();
                }

                if (dsPeriod.Tables[0].Rows.Count > 0 && dsPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString() != "")
                {
                    CrntPeriod = Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["sngCrntPeriod"]);
                }

                string tblname = string.Empty;
                string tblnameCtrl = string.Empty;
                if (ModuleType == "PL")
                {
                    tblname = "tblPLControlAccSummary";
                }
                else if (ModuleType == "SL")
                {
                    tblname = "tblControlAccSummary";
                }

                Int32 month2 = 0;
                Int32 year2 = 0;

                // The period label must contain a "/" with integers on both sides, for example
                // "11/" plus the year.
                string[] Date2 = period.Split(new char[] { '/' });
                month2 = Convert.ToInt32(Date2[0]);
                year2 = Convert.ToInt32(Date2[1]);


                // rBal is the customer balance total minus the transaction total minus any stored
                // adjustment. For example, 1000 − 900 − 50 = 50, which is added to the opening
                // balance from getOpenBal.
                Decimal cBal = getCustTotalBal(ModuleType);
                Decimal tBal = getCustTotalTranBal(ModuleType);
                Decimal aBal = getAdjustBal(ModuleType);

                Decimal rBal = 0;
                rBal = Math.Round(cBal - tBal - aBal, 2, MidpointRounding.AwayFromZero);

                Decimal openbal = 0.00m;
                openbal = objCust.getOpenBal(month2, year2, tblname);
                openbal = openbal + rBal;

                Decimal Fcttlamt = 0.00m;

                // In multi-currency mode, every non-host-currency transaction is restated in the
                // host currency. Fcttlamt becomes the restated total minus the booked
                // host-currency total.
                if (ZalmeNia.DataAccess.GlobalVeriables.IsMultiCurrency)
                {
                    DataSet ResultSet = getForexGainLoss(ModuleType);
                    if (ResultSet.Tables[0].Rows.Count > 0)
                    {
                        Decimal CurFcttlDrAmt = 0.00m;
                        Decimal fcTtlDrAmt = 0.00m;
                        Decimal fcTtlCrAmt = 0.00m;

                        foreach (DataRow dRow in ResultSet.Tables[0].Rows)
                        {
                            //Calculate the FC_Diff for each transaction
                            CurFcttlDrAmt = Math.Round(Convert.ToDecimal(dRow["curFCTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);

                            // Method "D" divides by the rate and the other methods multiply. The
                            // ageing rate is used unless it is zero, in which case the last-update
                            // rate replaces it. For example, 100.00 with method "D" at rate 1.25
                            // restates to 80. A zero ageing rate together with a zero last-update
                            // rate makes the division throw.
                            if (dRow["ConvMethod"].ToString().Trim() == "D")
                            {
                                CurFcttlDrAmt = CurFcttlDrAmt / (Convert.ToDecimal(dRow["curRateForAgeing"]) == 0.00m ? Convert.ToDecimal(dRow["curLastUprate"]) : Convert.ToDecimal(dRow["curRateForAgeing"]));
                            }
                            else
                            {
                                CurFcttlDrAmt = Math.Round(CurFcttlDrAmt * (Convert.ToDecimal(dRow["curRateForAgeing"]) == 0.00m ? Convert.ToDecimal(dRow["curLastUprate"]) : Convert.ToDecimal(dRow["curRateForAgeing"])), 2, MidpointRounding.AwayFromZero);
                            }
                            fcTtlDrAmt = Math.Round(fcTtlDrAmt + CurFcttlDrAmt, 2, MidpointRounding.AwayFromZero);
                            fcTtlCrAmt = Math.Round(fcTtlCrAmt + Convert.ToDecimal(dRow["curTotalTranAmount"]), 2, MidpointRounding.AwayFromZero);

                            // The running difference is recomputed after every row, so after the
                            // loop it equals the sum of all restated amounts minus the sum of all
                            // booked amounts. For example, 80 restated against 75 booked gives 5.
                            Fcttlamt = Math.Round(fcTtlDrAmt - fcTtlCrAmt, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                // For a period later than the ledger's current period (a later year, or the
                // current year and a higher period), the exchange difference is folded into the
                // opening balance. For the current period itself, it gets its own row below.
                if (year2 > GlobalVeriables.curYear || (year2 == GlobalVeriables.curYear && month2 > CrntPeriod))
                {
                    openbal = openbal + Fcttlamt;
                }



                DataTable dtControl = new DataTable();
                objAddJournal.getCurrancycode();
                dtControl.Columns.Add("Details", typeof(string));
                string ColCr = "Credit";
                string ColDr = "Debit";
                dtControl.Columns.Add(ColDr, typeof(Decimal));
                dtControl.Columns.Add(ColCr, typeof(Decimal));

                DataRow drControl = null;

                // A positive balance goes in the Debit column and zero or a negative balance in
                // the Credit column, always as an absolute value. The same rule applies to every
                // row that follows.
                drControl = dtControl.NewRow();
                drControl["Details"] = "Opening Balance";
                drControl[ColDr] = "0.00";
                drControl[ColCr] = "0.00";

                if (openbal > 0)
                {
                    drControl[ColDr] = Math.Abs(Math.Round(openbal, 2, MidpointRounding.AwayFromZero));
                }
                else
                {
                    drControl[ColCr] = Math.Abs(Math.Round(openbal, 2, MidpointRounding.AwayFromZero));
                }

                dtControl.Rows.Add(drControl);
                dtControl.AcceptChanges();

                // Goods, VAT, payments and settlement discount are read from the first row that
                // getCustSummTotalBal returns. When it returns no rows, only the opening balance
                // and the possible exchange row count towards the total.
                DataSet dsControl = objCust.getCustSummTotalBal(month2, year2, tblname);

                if (dsControl.Tables[0].Rows.Count > 0)
                {
                    drControl = dtControl.NewRow();

                    drControl["Details"] = "Goods";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";

                    if (dsControl.Tables[0].Rows[0]["Goods"].ToString().Trim() != null && dsControl.Tables[0].Rows[0]["Goods"].ToString().Trim() != "")
                    {
                        if (Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Goods"]) > 0)
                        {
                            drControl[ColDr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Goods"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            drControl[ColCr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Goods"]), 2, MidpointRounding.AwayFromZero));
                        }
                    }

                    dtControl.Rows.Add(drControl);
                    dtControl.AcceptChanges();

                    drControl = dtControl.NewRow();

                    drControl["Details"] = "VAT                            (Click for Details)";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";

                    if (dsControl.Tables[0].Rows[0]["Vat"].ToString().Trim() != null && dsControl.Tables[0].Rows[0]["Vat"].ToString().Trim() != "")
                    {
                        if (Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Vat"]) > 0)
                        {
                            drControl[ColDr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Vat"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            drControl[ColCr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Vat"]), 2, MidpointRounding.AwayFromZero));
                        }
                    }

                    dtControl.Rows.Add(drControl);
                    dtControl.AcceptChanges();

                    drControl = dtControl.NewRow();

                    drControl["Details"] = "Payments";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";

                    if (dsControl.Tables[0].Rows[0]["Pay"].ToString().Trim() != null && dsControl.Tables[0].Rows[0]["Pay"].ToString().Trim() != "")
                    {
                        if (Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Pay"]) > 0)
                        {
                            drControl[ColDr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Pay"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            drControl[ColCr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["Pay"]), 2, MidpointRounding.AwayFromZero));
                        }
                    }

                    dtControl.Rows.Add(drControl);
                    dtControl.AcceptChanges();

                    drControl = dtControl.NewRow();
                    drControl["Details"] = "Settlement Discount";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";

                    // A zero settlement discount still adds a row, but with both columns left at
                    // 0.00.
                    if (dsControl.Tables[0].Rows[0]["SetlDiscount"].ToString().Trim() != null && dsControl.Tables[0].Rows[0]["SetlDiscount"].ToString().Trim() != "" && Convert.ToDecimal(dsControl.Tables[0].Rows[0]["SetlDiscount"]) != 0.00m)
                    {
                        if (Convert.ToDecimal(dsControl.Tables[0].Rows[0]["SetlDiscount"]) > 0)
                        {
                            drControl[ColDr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["SetlDiscount"]), 2, MidpointRounding.AwayFromZero));
                        }
                        else
                        {
                            drControl[ColCr] = Math.Abs(Math.Round(Convert.ToDecimal(dsControl.Tables[0].Rows[0]["SetlDiscount"]), 2, MidpointRounding.AwayFromZero));
                        }
                    }

                    dtControl.Rows.Add(drControl);
                    dtControl.AcceptChanges();
                }

                // The separate exchange row appears only for the ledger's current period and only
                // when the difference is non-zero.
                if (Fcttlamt != 0.00m && year2 == GlobalVeriables.curYear && month2 == CrntPeriod)
                {
                    drControl = dtControl.NewRow();
                    drControl["Details"] = "Foreign Currency Gain/Loss ***";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";
                    if (Fcttlamt > 0)
                    {
                        drControl[ColDr] = Math.Abs(Math.Round(Fcttlamt, 2, MidpointRounding.AwayFromZero));
                    }
                    else
                    {
                        drControl[ColCr] = Math.Abs(Math.Round(Fcttlamt, 2, MidpointRounding.AwayFromZero));
                    }
                    dtControl.Rows.Add(drControl);
                }
                dtControl.AcceptChanges();

                Credit = 0.00m;
                Debit = 0.00m;
                Decimal Total = 0.00m;
                // The opening balance row is always added, so this block always runs.
                if (dtControl.Rows.Count > 0)
                {
                    drControl = dtControl.NewRow();
                    drControl["Details"] = "Total";
                    drControl[ColDr] = "0.00";
                    drControl[ColCr] = "0.00";
                    // The Credit variable first receives the sum of the Debit column and the Debit
                    // variable the sum of the Credit column. Total is therefore debits minus
                    // credits, computed before the Total row is added so that row is not counted.
                    // For example, an opening debit of 500, goods debit of 200 and payments credit
                    // of 300 give a Total of 400.
                    Credit = Convert.ToDecimal(dtControl.Compute("SUM(" + ColDr + ")", string.Empty));
                    Debit = Convert.ToDecimal(dtControl.Compute("SUM(" + ColCr + ")", string.Empty));
                    Total = Credit - Debit;
                    Credit = 0.00m;
                    Debit = 0.00m;
                    // A positive Total is returned through Credit and goes in the Total row's
                    // Debit column. Zero or a negative Total is returned through Debit as an
                    // absolute value. With a Total of 400, Credit is 400 and Debit is 0.
                    if (Total > 0)
                    {
                        drControl[ColDr] = Math.Abs(Math.Round(Total, 2, MidpointRounding.AwayFromZero));
                        Credit = Math.Abs(Math.Round(Total, 2, MidpointRounding.AwayFromZero));
                    }
                    else
                    {
                        drControl[ColCr] = Math.Abs(Math.Round(Total, 2, MidpointRounding.AwayFromZero));
                        Debit = Math.Abs(Math.Round(Total, 2, MidpointRounding.AwayFromZero));
                    }
                    dtControl.Rows.Add(drControl);
                }



            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the account's strMAccCode when tblAccountMaster has a non-blank one for it.
        /// Otherwise, including when there is no matching row, it returns the code it was given.
        /// </summary>
        private String CheckMirrorAccount(String Account)
        {
            try
            {
                String varname1 = "";
                varname1 = "select strMAccCode from tblAccountMaster where strNLAccCode = @AccCode";


                DataSet dsAccMaster = null;
                dsAccMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@AccCode", (object)Account ?? string.Empty));
                if (dsAccMaster != null && dsAccMaster.Tables[0].Rows.Count > 0)
                {
                    if (dsAccMaster.Tables[0].Rows[0]["strMAccCode"].ToString().Trim() != "")
                    {
                        varname1 = dsAccMaster.Tables[0].Rows[0]["strMAccCode"].ToString();
                    }
                    else
                    {
                        varname1 = Account;
                    }
                }
                else
                {
                    varname1 = Account;
                }
                return varname1;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Computes the trial balance closing position of one nominal account for one period label.
        /// Opening figures are summed from tblPeriodSummary over the periods before the given one,
        /// and current figures come from the period itself. The closing value is returned through
        /// NLCredit or NLDebit. Both start at 0 and stay 0 when the account is not found, is a
        /// mirror account, or has a zero closing balance.
        /// </summary>
        private void getTrialBalance(string ModuleType, String Account, string NLPeriod, out Decimal NLCredit, out Decimal NLDebit)
        {
            NLCredit = 0.00m;
            NLDebit = 0.00m;
            DataTable dt = new DataTable();

            NLAccountList objNLAccountList = new NLAccountList();
            DataSet dsOption = null;
            DataSet dsPeriod = null;
            DataSet dsBal = null;
            Decimal OpenDr = 0.00m;
            Decimal OpenCr = 0.00m;

            Decimal TotalDebit = 0.00m;
            Decimal TotalCredit = 0.00m;
            Decimal Balance = 0.00m;
            Decimal Balance1 = 0.00m;
            Decimal Balance3 = 0.00m;
            string varname1 = string.Empty;

            Int32 month1 = 1;
            Int32 year1 = 2016;

            string strPeriodDesc = "";

            Int32 MinYear = 0;
            Int32 MinPeriod = 0;

            // The period label is split into month1 and year1. The defaults of 1 and 2016 are
            // always overwritten or an exception is thrown.
            string[] arrPeriod = NLPeriod.Split(new char[] { '/' });
            month1 = Convert.ToInt32(arrPeriod[0]);
            year1 = Convert.ToInt32(arrPeriod[1]);

            // The earliest period and the earliest year of journal headers are taken as separate
            // minimums. Only MinYear is used below, to decide whether earlier years exist.
            string varname3 = "select min(tblJournalDescHead.intTranPeriod) as MinPeriod,min(tblJournalDescHead.intTranYear) as MinYear from tblJournalDescHead";
            dsPeriod = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname3);

            if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
            {
                if (dsPeriod.Tables[0].Rows[0]["MinPeriod"].ToString() != null && dsPeriod.Tables[0].Rows[0]["MinPeriod"].ToString().Trim() != "" && dsPeriod.Tables[0].Rows[0]["MinYear"].ToString() != null && dsPeriod.Tables[0].Rows[0]["MinYear"].ToString().Trim() != "")
                {
                    MinYear = Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["MinYear"]);
                    MinPeriod = Convert.ToInt32(dsPeriod.Tables[0].Rows[0]["MinPeriod"]);
                }
            }

            dt.Columns.Add("Code", typeof(string));
            dt.Columns.Add("Name", typeof(string));
            dt.Columns.Add("OpeningDr", typeof(Decimal));
            dt.Columns.Add("OpeningCr", typeof(Decimal));
            dt.Columns.Add("CurrentDr", typeof(Decimal));
            dt.Columns.Add("CurrentCr", typeof(Decimal));
            dt.Columns.Add("ClosingDr", typeof(Decimal));
            dt.Columns.Add("ClosingCr", typeof(Decimal));
            dt.Columns.Add("Group", typeof(String));
            dt.AcceptChanges();
            // Nominal ledger settings are read once here. They supply the retained-profit account
            // code used further down.
            dsOption = objNLAccountList.getNLSettings();

            // Mirror accounts are excluded, so a code that only exists as a mirror returns no row
            // and both outputs stay 0.
            varname1 = "Select strNLAccCode,strNLAccName,strGroupcode,strCurCode,curStatBalance from tblAccountMaster where (fIsMirrorAcc IS NULL OR fIsMirrorAcc <> 1) " +
                       "and strNLAccCode = @AccCode ";

            DataSet dsNLAccountMaster = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@AccCode", (object)Account ?? string.Empty));

            if (dsNLAccountMaster != null && dsNLAccountMaster.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr1 in dsNLAccountMaster.Tables[0].Rows)
                {
                    TotalDebit = 0.00m;
                    TotalCredit = 0.00m;
                    OpenCr = 0.00m;
                    OpenDr = 0.00m;
                    Balance = 0.00m;
                    Balance3 = 0.00m;
                    Balance1 = 0.00m;

                    if (dr1["strNLAccCode"].ToString() != null && dr1["strNLAccCode"].ToString().Trim() != "")
                    {
                        // The code is swapped for its mirror code when one is set. The opening and
                        // current queries below then look up the swapped code.
                        dr1["strNLAccCode"] = CheckMirrorAccount(dr1["strNLAccCode"].ToString());

                        Int32 TempStDate = 1;
                        int TempStYear = year1;
                        int TempMonth = month1;

                        int MinYr = 0;

                        // With no journal headers, MinYear stays 0 and the requested year is
                        // treated as the earliest, so only earlier periods of that year count as
                        // opening.
                        if (MinYear <= 0)
                        {
                            MinYr = TempStYear;
                        }
                        else
                        {
                            MinYr = MinYear;
                        }

                        String strGroupType = "";
                        String varnameGrp = "SELECT strGroupType FROM tblGroupMaster WHERE  strGroupCode = @GroupCode";
                        DataSet dsGrp = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varnameGrp, new SqlParameter("@GroupCode", dr1["strGroupcode"].ToString()));
                        if (dsGrp != null && dsGrp.Tables[0].Rows.Count > 0)
                        {
                            if (dsGrp.Tables[0].Rows[0]["strGroupType"].ToString() != null && dsGrp.Tables[0].Rows[0]["strGroupType"].ToString().Trim() != "")
                            {
                                strGroupType = dsGrp.Tables[0].Rows[0]["strGroupType"].ToString();
                            }
                        }

                        // The opening range depends on history and on the account's group type. If
                        // the requested year is the earliest year, it covers periods 1 to M−1 of
                        // that year. Otherwise, for group types "A" and "L", it covers all earlier
                        // years plus periods 1 to M−1 of the requested year. For example, period 3
                        // gives "intYearNo < Y OR (intPeriod 1 to 2 AND intYearNo = Y)".
                        if (MinYr == TempStYear || (strGroupType != "" && (strGroupType == "A" || strGroupType == "L")))
                        {
                            if (MinYr == TempStYear)
                            {
                                strPeriodDesc = "AND (  tblPeriodSummary.intPeriod  >= " + TempStDate.ToString() +
                                                                " AND tblPeriodSummary.intPeriod <= " +
                                                                (TempMonth - 1).ToString() + " AND tblPeriodSummary.intYearNo  = " + MinYr.ToString() + ")";
                            }
                            else
                            {
                                strPeriodDesc = "AND (tblPeriodSummary.intYearNo < " + TempStYear.ToString() + " ";

                                // For period 1 the bracket is closed with no second condition, so
                                // only earlier years count as opening.
                                if (TempMonth > 1)
                                {
                                    strPeriodDesc = strPeriodDesc + "OR (  tblPeriodSummary.intPeriod >= " + 1.ToString() +
                                                                        " AND tblPeriodSummary.intPeriod <= " + (TempMonth - 1).ToString() +
                                                                        " AND  tblPeriodSummary.intYearNo = " + TempStYear.ToString() + "))";
                                }
                                else
                                {
                                    strPeriodDesc = strPeriodDesc + ")";
                                }
                            }
                        }
                        else
                        {
                            // For other group types in a later year, the opening covers only
                            // periods 1 to M−1 of the requested year, so earlier years are not
                            // carried forward.
                            strPeriodDesc = "AND tblPeriodSummary.intPeriod <= " + (TempMonth - 1).ToString() + " AND intYearNo = " + TempStYear.ToString() + " ";
                        }

                        // Sums debits and credits over the opening range for this one account. The
                        // mirror CASE only affects the grouping key, and the amount columns are
                        // read by name below.
                        varname1 = "(SELECT (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), " +
                                   " tblAccountMaster.strNlAccName, sum(tblPeriodSummary.curDr) as openbaldr, sum(tblPeriodSummary.curCr) as openbalcr, " +
                                   " 0 as ThisDebit, 0 as ThisCredit  FROM tblPeriodSummary,tblAccountMaster  where  " +
                                   "tblperiodsummary.strNlAccCode = tblAccountMaster.strNlAccCode   and tblAccountMaster.strNlAccCode = @AccCode  " +
                                   strPeriodDesc + "  group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), " +
                                   " tblAccountMaster.strNlAccName) ";

                        dsPeriod = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@AccCode", dr1["strNLAccCode"].ToString()));
                        // Sums debits and credits of exactly the requested period and year for the
                        // same account.
                        varname1 = "(SELECT (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), " +
                                   "tblAccountMaster.strNlAccName,0 as openbaldr,0 as openbalcr, sum(tblPeriodSummary.curDr) as ThisDebit," +
                                   "sum(tblPeriodSummary.curCr) As ThisCredit  FROM tblPeriodSummary,tblAccountMaster  where " +
                                   "tblperiodsummary.strNlAccCode = tblAccountMaster.strNlAccCode  and tblAccountMaster.strNlAccCode = @AccCode  " +
                                   "and tblPeriodSummary.intPeriod = " + TempMonth.ToString() + " and intYearNo = " + TempStYear.ToString() + "  " +
                                   "group by (CASE WHEN tblAccountMaster.fisMirrorAcc = 1 THEN tblAccountMaster.strMAccCode ELSE tblAccountMaster.strNlAccCode END), " +
                                   "tblAccountMaster.strNlAccName)";

                        dsBal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, varname1, new SqlParameter("@AccCode", dr1["strNLAccCode"].ToString()));

                        if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
                        {
                            if (dsPeriod.Tables[0].Rows[0]["OpenBalDr"].ToString().Trim() != "")
                            {
                                OpenDr = Convert.ToDecimal(dsPeriod.Tables[0].Rows[0]["OpenBalDr"]);
                            }
                            if (dsPeriod.Tables[0].Rows[0]["OpenBalCr"].ToString().Trim() != "")
                            {
                                OpenCr = Convert.ToDecimal(dsPeriod.Tables[0].Rows[0]["OpenBalCr"]);
                            }
                        }
                        dsPeriod = null;
                        if (dsBal != null && dsBal.Tables[0].Rows.Count > 0)
                        {
                            if (dsBal.Tables[0].Rows[0]["ThisDebit"].ToString().Trim() != "")
                            {
                                TotalDebit = Convert.ToDecimal(dsBal.Tables[0].Rows[0]["ThisDebit"]);
                            }
                            if (dsBal.Tables[0].Rows[0]["ThisCredit"].ToString().Trim() != "")
                            {
                                TotalCredit = Convert.ToDecimal(dsBal.Tables[0].Rows[0]["ThisCredit"]);
                            }
                        }
                        dsBal = null;
                        // Every balance is credit minus debit. For example, opening Cr 300 and Dr
                        // 500 with current Cr 50 and Dr 0 give Balance −200, Balance3 50 and
                        // Balance1 −150.
                        Balance = OpenCr - OpenDr;
                        Balance3 = TotalCredit - TotalDebit;

                        Balance1 = (OpenCr + TotalCredit) - (OpenDr + TotalDebit);

                        // For the retained profit account configured in the nominal settings, the
                        // net credit minus debit of every account in group type "I" or "E" from
                        // all earlier years is added. It goes into both the opening and the
                        // closing balance. For example, a prior-year net of 1000 raises Balance
                        // and Balance1 by 1000.
                        if (dsOption != null && dsOption.Tables[0].Rows.Count > 0 && dsOption.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() != null && dsOption.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString().Trim() != "" && dsOption.Tables[0].Rows[0]["strRetainProfitAccCode"].ToString() == dr1["strNLAccCode"].ToString())
                        {
                            OpenCr = 0.00m;
                            OpenDr = 0.00m;
                            strPeriodDesc = " SELECT  sum(tblPeriodSummary.curCr - tblPeriodSummary.curDr) as Vals " +
                                            " FROM tblPeriodSummary,tblAccountMaster,tblGroupMaster  where " +
                                            " tblPeriodSummary.strNlAccCode = tblAccountMaster.strNlAccCode " +
                                            " and tblGroupMaster.strGroupCode = tblAccountMaster.strGroupCode " +
                                            " and tblGroupMaster.strGroupType in ('I','E') " +
                                            " and intYearNo < " + TempStYear.ToString();

                            DataSet dsBalAmt = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strPeriodDesc);
                            if (dsBalAmt != null && dsBalAmt.Tables[0].Rows.Count > 0 && dsBalAmt.Tables[0].Rows[0]["Vals"].ToString() != null && dsBalAmt.Tables[0].Rows[0]["Vals"].ToString() != "")
                            {
                                if (Convert.ToDecimal(dsBalAmt.Tables[0].Rows[0]["Vals"]) > 0.00m)
                                {
                                    OpenCr = Math.Round(Convert.ToDecimal(dsBalAmt.Tables[0].Rows[0]["Vals"]), 2, MidpointRounding.AwayFromZero);
                                }
                                else if (Convert.ToDecimal(dsBalAmt.Tables[0].Rows[0]["Vals"]) < 0.00m)
                                {
                                    OpenDr = Math.Round(Math.Abs(Convert.ToDecimal(dsBalAmt.Tables[0].Rows[0]["Vals"])), 2, MidpointRounding.AwayFromZero);
                                }
                            }

                            Balance = Balance + OpenCr - OpenDr;
                            Balance1 = Balance1 + OpenCr - OpenDr;
                        }

                        // The mirror lookup runs a second time on the already swapped code. The
                        // result is the key of the row added below and looked up again.
                        dr1["strNLAccCode"] = CheckMirrorAccount(dr1["strNLAccCode"].ToString());

                        String Group = "";
                        Group = "Remaining";

                        dt.Rows.Add(dr1["strNLAccCode"].ToString(),
                                    dr1["strNlAccName"].ToString(), 0.00m, 0.00m, 0.00m, 0.00m,
                                    0.00m, 0.00m, Group);
                        dt.AcceptChanges();

                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                DataRow[] foundRows;

                                // Single quotes in the code are doubled so the Select filter stays
                                // a valid string literal.
                                foundRows = dt.Select("[Code] = '" + dr1["strNLAccCode"].ToString().Replace("'", "''") + "'");

                                if (foundRows != null && foundRows.Length > 0)
                                {
                                    if (Balance > 0)
                                    {
                                        foundRows[0]["OpeningCr"] = Math.Round(Balance, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (Balance < 0)
                                    {
                                        foundRows[0]["OpeningDr"] = Math.Round(Math.Abs(Balance), 2, MidpointRounding.AwayFromZero);
                                    }

                                    if (Balance3 > 0)
                                    {
                                        foundRows[0]["CurrentCr"] = Math.Round(Balance3, 2, MidpointRounding.AwayFromZero);
                                    }
                                    else if (Balance3 < 0)
                                    {
                                        foundRows[0]["CurrentDr"] = Math.Abs(Math.Round(Balance3, 2, MidpointRounding.AwayFromZero));
                                    }

                                    // A positive closing value is returned through NLCredit. A
                                    // negative one is returned through NLDebit still negative, and
                                    // btnOK_Click applies Math.Abs before display.
                                    if (Balance1 > 0)
                                    {
                                        foundRows[0]["ClosingCr"] = Math.Round(Balance1, 2, MidpointRounding.AwayFromZero);
                                        NLCredit = Balance1;
                                    }
                                    else if (Balance1 < 0)
                                    {
                                        foundRows[0]["ClosingDr"] = Math.Abs(Math.Round(Balance1, 2, MidpointRounding.AwayFromZero));
                                        NLDebit = Balance1;
                                    }
                                }
                            }
                        }
                        dt.AcceptChanges();
                    }
                }
            }

        }
        /// <summary>
        /// Normalises the From box when it loses focus. A month and year without seven characters
        /// are rebuilt with a two-digit month, so "3/2016" becomes "03/2016". A two-digit year gets
        /// a century prefix, and the month is checked against the configured number of periods.
        /// </summary>
        private void txtPeriodFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // Text whose length is already 7 is taken to be MM/YYYY and skips this step. A
                // single-digit year is padded to two digits so that it receives a century prefix
                // below.
                if (txtPeriodFrom.Text.Trim() != "" && txtPeriodFrom.Text.Length != 7)
                {
                    string[] arrTranPeriod = txtPeriodFrom.Text.Split(new char[] { '/' });
                    Int32 MonthFrom = Convert.ToInt32(arrTranPeriod[0]);
                    Int32 YearFrom = Convert.ToInt32(arrTranPeriod[1]);

                    txtPeriodFrom.Text = MonthFrom.ToString().PadLeft(2, '0') + '/' + (YearFrom.ToString().Length == 1 ? (YearFrom.ToString().PadLeft(2, '0')) : (YearFrom.ToString()));
                }
                // A two-character year part is expanded, so "3/16" first becomes "03/16" and then
                // "03/2016".
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2)
                {
                    // The pivot is the current year's last two digits plus 12. A two-digit year
                    // above it gets the prefix 19 and any other gets 20; with the current year
                    // ending in 20 the pivot is 32, so 33 takes 19 and 15 takes 20.
                    Int32 year = Convert.ToInt32((System.DateTime.Now.Year).ToString().Trim().Substring(2));
                    if (txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1)) > (year + 12))
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "19" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodFrom.Text = txtPeriodFrom.Text.Substring(0, txtPeriodFrom.Text.IndexOf("/") + 1) + "20" + txtPeriodFrom.Text.Substring(txtPeriodFrom.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodFrom.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtPeriodFrom.Focus();
                    txtPeriodFrom.SelectAll();
                    return;
                }

                // The month must lie between 1 and the configured number of periods. Otherwise a
                // message is shown and the focus returns, but the text is left unchanged.
                if (txtPeriodFrom.Text != "" && txtPeriodFrom.Text != null && txtPeriodFrom.Text.Length == 7)
                {
                    Int32 Month = Convert.ToInt32(txtPeriodFrom.Text.Split(new char[] { '/' })[0]);
                    AddJournalEntry objAddJournal = new AddJournalEntry();

                    if (Month > objAddJournal.getNoOfPeriods() || Month <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objAddJournal.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtPeriodFrom.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse failure, such as text without a "/", ends in this message rather than
                // an exception.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Applies the same normalisation, century pivot and month range check as
        /// txtPeriodFrom_Leave, to the To box.
        /// </summary>
        private void txtPeriodTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtPeriodTo.Text.Trim() != "" && txtPeriodTo.Text.Length != 7)
                {
                    string[] arrTranPeriod = txtPeriodTo.Text.Split(new char[] { '/' });
                    Int32 MonthTo = Convert.ToInt32(arrTranPeriod[0]);
                    Int32 YearTo = Convert.ToInt32(arrTranPeriod[1]);

                    txtPeriodTo.Text = MonthTo.ToString().PadLeft(2, '0') + '/' + (YearTo.ToString().Length == 1 ? (YearTo.ToString().PadLeft(2, '0')) : (YearTo.ToString()));
                }
                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2)
                {
                    Int32 year = Convert.ToInt32((System.DateTime.Now.Year).ToString().Trim().Substring(2));
                    if (txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1)) > (year + 12))
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "19" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                    else
                    {
                        txtPeriodTo.Text = txtPeriodTo.Text.Substring(0, txtPeriodTo.Text.IndexOf("/") + 1) + "20" + txtPeriodTo.Text.Substring(txtPeriodTo.Text.IndexOf("/") + 1);
                    }
                }
                else if (txtPeriodTo.Text.Length != 7)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid Period.", GlobalVeriables.CompanyName);
                    txtPeriodTo.Focus();
                    txtPeriodTo.SelectAll();
                    return;
                }

                if (txtPeriodTo.Text != "" && txtPeriodTo.Text != null && txtPeriodTo.Text.Length == 7)
                {
                    Int32 Month = Convert.ToInt32(txtPeriodTo.Text.Split(new char[] { '/' })[0]);
                    AddJournalEntry objAddJournal = new AddJournalEntry();

                    if (Month > objAddJournal.getNoOfPeriods() || Month <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Period should be between 1 and " + objAddJournal.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtPeriodTo.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Closes the dialog and then disposes it explicitly.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Releases the designer components and then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two period boxes, their labels and the OK and Cancel buttons. It hooks up
        /// the Leave, Click and Load handlers. Both boxes use a regular-expression mask of one or
        /// two month digits, a slash, and an optional two-digit prefix before two year digits,
        /// which allows only the two-digit or four-digit years the Leave handlers expand.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlTBFilter));
            this.lblPeriodFrom = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblPeriodTo = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            this.SuspendLayout();
            this.lblPeriodFrom.Location = new System.Drawing.Point(12, 31);
            this.lblPeriodFrom.Name = "lblPeriodFrom";
            this.lblPeriodFrom.Size = new System.Drawing.Size(57, 13);
            this.lblPeriodFrom.TabIndex = 4;
            this.lblPeriodFrom.Text = "Period From";
            this.txtPeriodFrom.EnterMoveNextControl = true;
            this.txtPeriodFrom.Location = new System.Drawing.Point(75, 28);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodFrom.Size = new System.Drawing.Size(87, 20);
            this.txtPeriodFrom.TabIndex = 3;
            this.txtPeriodFrom.Leave += new System.EventHandler(this.txtPeriodFrom_Leave);
            this.lblPeriodTo.Location = new System.Drawing.Point(183, 31);
            this.lblPeriodTo.Name = "lblPeriodTo";
            this.lblPeriodTo.Size = new System.Drawing.Size(12, 13);
            this.lblPeriodTo.TabIndex = 6;
            this.lblPeriodTo.Text = "To";
            this.txtPeriodTo.EnterMoveNextControl = true;
            this.txtPeriodTo.Location = new System.Drawing.Point(218, 28);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtPeriodTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.Mask.ShowPlaceHolders = false;
            this.txtPeriodTo.Size = new System.Drawing.Size(87, 20);
            this.txtPeriodTo.TabIndex = 5;
            this.txtPeriodTo.Leave += new System.EventHandler(this.txtPeriodTo_Leave);
            this.btnOK.Location = new System.Drawing.Point(149, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(230, 76);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(319, 110);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblPeriodTo);
            this.Controls.Add(this.txtPeriodTo);
            this.Controls.Add(this.lblPeriodFrom);
            this.Controls.Add(this.txtPeriodFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ControlTBFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Control Account And Trial Balance Option";
            this.Load += new System.EventHandler(this.ControlTBFilter_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
