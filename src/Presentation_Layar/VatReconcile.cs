/*
 * Sets up a VAT return form from the company option tables, suggests the next VAT period range,
 * and fills the VAT box fields. The suggested range comes from the last reconciled end period, and
 * the box figures come from a saved calculation for that range. Load fills dtCompDetail first,
 * then gShowDefaultPeriod writes the period boxes, then existData queries tblVATCalculate with
 * those boxes. Load and existData share state through static members of VatMerge: existData writes
 * the IsMergerVAT flag and the set* values, and Load copies them into the text boxes.
 * gAdvancePeriod returns its result in the intPeriod and intYear fields rather than as a value.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using FastReport;


namespace ZalmeNia.Presentation_Layar
{
    public partial class VatReconcile : DevExpress.XtraEditors.XtraForm
    {

        #region Controls
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOnline;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraEditors.SimpleButton btnReconcile;
        private DevExpress.XtraEditors.SimpleButton btnCalculate;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCalculateVAT;
        private DevExpress.XtraEditors.TextEdit txtSalesVATAmt;
        private DevExpress.XtraEditors.TextEdit txtECQue;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private DevExpress.XtraEditors.TextEdit txtTotVatDue;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevExpress.XtraEditors.TextEdit txtReclaimPur;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevExpress.XtraEditors.TextEdit txtNetVat;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevExpress.XtraEditors.TextEdit txtBox6;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevExpress.XtraEditors.TextEdit txtBox7;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.TextEdit textEdit23;
        private DevExpress.XtraEditors.TextEdit txtBox4;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit txtSalesVal;
        private DevExpress.XtraEditors.TextEdit txtBox2;
        private DevExpress.XtraEditors.TextEdit txtPurchaseVal;
        private DevExpress.XtraEditors.TextEdit txtBox1;
        private DevExpress.XtraEditors.TextEdit txtBox8;
        private DevExpress.XtraEditors.TextEdit txtBox9;
        private DevExpress.XtraEditors.DateEdit datFrom;
        private DevExpress.XtraEditors.TextEdit textEdit29;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEdit28;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtEcSalesVal;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.TextEdit txtEcPurchaseVal;
        private DevExpress.XtraEditors.DateEdit datTo;
        private DevExpress.XtraEditors.MemoEdit txtCompanyAddress;
        private DevExpress.XtraEditors.TextEdit txtFromPeriod;
        private DevExpress.XtraEditors.TextEdit txtToPeriod;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnExit2;
        internal DevExpress.XtraGrid.GridControl grdReconsiledList;
        internal DevExpress.XtraGrid.Views.Grid.GridView grdVwReconsiledList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SimpleButton btnVATPrint;
        #endregion

        #region Objects/Declarations
        /// <summary>
        /// Used only by PopulateGrid, through getTable, to read reconciled rows.
        /// </summary>
        Utils objUtils = new Utils();
        /// <summary>
        /// One adapter serves all three option queries in Load; its SelectCommand is replaced
        /// before each Fill.
        /// </summary>
        SqlDataAdapter sqlDa = new SqlDataAdapter();
        /// <summary>
        /// Row 0 holds the nominal options that Load and gShowDefaultPeriod read: the merge flag,
        /// the period count, the company name and address, and the last VAT reconcile end period.
        /// </summary>
        DataTable dtCompDetail = new DataTable();
        DataTable dtSLDetail = new DataTable();
        DataTable dtPLDetail = new DataTable();

        #endregion

        #region Declarations

        Report report = new FastReport.Report();
        bool fIsMergedDatabase;
        /// <summary>
        /// Number of periods per year, which gAdvancePeriod uses to wrap into the next or previous
        /// year; it keeps its default of 0 when the options column is blank.
        /// </summary>
        int intNoPeriod;
        int compID;
        bool prmblnRecordsAvailable;
        bool blnRecordsAvailable;
        bool isExisted;


        public string strFromPeriod = string.Empty;
        public string strFromYear = string.Empty;
        public string strToPeriod = string.Empty;
        public string strToYear = string.Empty;
        private string CompName = "";

        int PrevVat, PrevVatPN, PrevVatSN;
        decimal vatamt = (decimal)0.00M;
        /// <summary>
        /// Scratch period and year: gAdvancePeriod writes them, and gShowDefaultPeriod reads them
        /// straight after each call.
        /// </summary>
        int intPeriod, intYear;
        private System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");
        /// <summary>
        /// When VatMerge.IsMergerVAT is set but no saved row matched, Load copies these into the
        /// period boxes and locks them.
        /// </summary>
        public static string FromPeriod;
        public static string ToPeriod;
        private string ReconcileDate = string.Empty;

        #region variables for getting salesline amount

        bool isSLVATUnreconcile, isPLVATUnreconcile;


        #endregion
        bool IsGetReconcileData;
        private bool IsSaveReconsile = false;
        #endregion


        public VatReconcile()
        {
            InitializeComponent();
        }

        #region VatReconcile_Load
        /// <summary>
        /// Loads the options, then sets the default period, then looks up a saved calculation, and
        /// finally chooses button states and field values from the VatMerge flags.
        /// </summary>
        private void VatReconcile_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                // A single connection is opened for the three option queries and closed after
                // them; later queries open their own connections.
                SqlConnection myConnection = DataAccess.Connection.getDbConn();
                btnOnline.Visible = true;
                myConnection.Open();

                string strSql = "select * from [tblNLOptions]";
                sqlDa.SelectCommand = new SqlCommand(strSql, myConnection);
                // Fill appends rows to the table, so repeating these fills on the same instance
                // would add rows while only row 0 is read.
                sqlDa.Fill(dtCompDetail);

                sqlDa.SelectCommand = new SqlCommand("select * from tblSLOptions", myConnection);
                sqlDa.Fill(dtSLDetail);

                sqlDa.SelectCommand = new SqlCommand("select * from tblPLOptions", myConnection);
                sqlDa.Fill(dtPLDetail);

                myConnection.Close();

                // Everything below depends on an options row; with none, the form keeps its
                // designer values and all buttons keep their designer state.
                if (dtCompDetail.Rows.Count > 0)
                {
                    // A DBNull value prints as an empty string, so this blank test keeps Convert
                    // from failing on a null column.
                    if (dtCompDetail.Rows[0]["fIsMergedDatabase"].ToString().Trim() != "")
                    {
                        fIsMergedDatabase = Convert.ToBoolean(dtCompDetail.Rows[0]["fIsMergedDatabase"]);
                    }

                    if (dtCompDetail.Rows[0]["intNoOfPeriods"].ToString().Trim() != "")
                    {
                        intNoPeriod = Convert.ToInt32(dtCompDetail.Rows[0]["intNoOfPeriods"]);
                    }

                    CompName = dtCompDetail.Rows[0]["strCompName"].ToString();
                    // Builds the address block as the name, a blank line, then three address
                    // lines.
                    string ss1 = dtCompDetail.Rows[0]["strCompName"].ToString() + "\r\n\r\n" + dtCompDetail.Rows[0]["strAddress1"].ToString() + "\r\n" + dtCompDetail.Rows[0]["strAddress2"].ToString() + "\r\n" + dtCompDetail.Rows[0]["strAddress3"].ToString();
                    this.txtCompanyAddress.Text = ss1;
                    // This must run before existData, because existData matches the period boxes
                    // this call fills.
                    gShowDefaultPeriod();

                    // When isVATM is true, the lookup is skipped and whatever VatMerge already
                    // holds is shown; the flag is reset below so the next load does the lookup
                    // again.
                    if (VatMerge.isVATM == false)
                        existData();

                    // existData sets IsMergerVAT to true whenever a saved row matches, so this
                    // branch covers both a found record and a merge set up elsewhere.
                    if (VatMerge.IsMergerVAT == true)
                    {
                        // In merge mode with no saved row, only btnOnline stays enabled.
                        if (isExisted == false && VatMerge.IsMergerVAT == true)
                        {
                            btnCalculate.Enabled = false;
                            btnReconcile.Enabled = false;
                            btnPrint.Enabled = false;
                            btnOnline.Enabled = true;
                            btnCalculateVAT.Enabled = false;
                        }
                        else
                        {
                            btnCalculate.Enabled = true;
                            btnReconcile.Enabled = true;
                            btnPrint.Enabled = true;
                            btnOnline.Enabled = true;
                            btnCalculateVAT.Enabled = true;
                        }

                        // A saved row exists, so the boxes show the stored start and end periods
                        // instead of the suggested ones.
                        if (isExisted)
                        {
                            txtFromPeriod.Enabled = true;
                            txtToPeriod.Enabled = true;
                            txtFromPeriod.Text = VatMerge.FromPeriod;
                            txtToPeriod.Text = VatMerge.ToPeriod;
                        }
                        else if (VatMerge.IsMergerVAT)
                        {
                            txtFromPeriod.Text = FromPeriod;
                            txtToPeriod.Text = ToPeriod;
                            txtFromPeriod.Enabled = false;
                            txtToPeriod.Enabled = false;
                        }
                        else
                        {
                            txtFromPeriod.Text = "";
                            txtToPeriod.Text = "";
                        }



                        // Replaces the company address block built above with the names held in
                        // VatMerge.
                        txtCompanyAddress.Text = "";
                        txtCompanyAddress.Text = VatMerge.setCompanyNames;
                        // These values come from existData when a row matched; otherwise they are
                        // whatever VatMerge held before.
                        txtSalesVATAmt.Text = VatMerge.setTxtSalesVATAmt.ToString();
                        txtECQue.Text = VatMerge.setTxtECQue.ToString();
                        txtTotVatDue.Text = VatMerge.setTxtTotVatDue.ToString();
                        txtReclaimPur.Text = VatMerge.setTxtReclaimPur.ToString();
                        txtNetVat.Text = VatMerge.setTxtNetVat.ToString();
                        txtSalesVal.Text = VatMerge.setTxtSalesVal.ToString();
                        txtPurchaseVal.Text = VatMerge.setTxtPurchaseVal.ToString();
                        txtEcSalesVal.Text = VatMerge.setTxtEcSalesVal.ToString();
                        txtEcPurchaseVal.Text = VatMerge.setTxtEcPurchaseVal.ToString();
                    }
                    else
                    {
                        btnCalculate.Enabled = true;
                        btnReconcile.Enabled = true;
                        btnPrint.Enabled = true;
                        btnOnline.Enabled = true;
                        btnCalculateVAT.Enabled = true;
                    }
                    // Cleared on every load that has an options row.
                    VatMerge.isVATM = false;
                }
            }
            catch (Exception ex)
            {
                // The stack trace is shown first, then the generic message.
                MessageBox.Show(ex.StackTrace);
                XtraMessageBox.Show("An error occurred while loading form.", "Value Added Tax Return");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region PopulateGrid()

        /// <summary>
        /// Shows only reconciled calculations, newest first; when there are none, the grid is left
        /// untouched.
        /// </summary>
        public void PopulateGrid()
        {

            try
            {
                DataTable dt = new DataTable();
                string strSql = "select StartPeriod ,EndPeriod,NetVat,DateOfReconsile  from tblVATCalculate where DateOfReconsile is not null" +
                    "   Order BY DateOfReconsile desc";
                dt = objUtils.getTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    grdReconsiledList.BeginUpdate();
                    grdReconsiledList.DataSource = dt.DefaultView;
                    // Columns are generated from the table here so that the named column lookups
                    // below find them.
                    grdReconsiledList.MainView.PopulateColumns();
                    grdReconsiledList.EndUpdate();
                    grdVwReconsiledList.Columns["StartPeriod"].Width = 120;
                    grdVwReconsiledList.Columns["StartPeriod"].Caption = "Start Period";
                    grdVwReconsiledList.Columns["EndPeriod"].Width = 120;
                    grdVwReconsiledList.Columns["EndPeriod"].Caption = "End Period";
                    grdVwReconsiledList.Columns["NetVat"].Width = 130;
                    grdVwReconsiledList.Columns["NetVat"].Caption = "NET VAT(BOX-5)";
                    grdVwReconsiledList.Columns["DateOfReconsile"].Width = 130;
                    grdVwReconsiledList.Columns["DateOfReconsile"].Caption = "Date Of Reconcile";
                }
            }
            catch (Exception)
            {
                MessageBox.Show("An error occurred While Filling Grid.");

            }

        }
        #endregion

        /// <summary>
        /// Looks up a saved calculation whose start and end period text equal the period boxes, and
        /// copies its figures into VatMerge for Load to display.
        /// </summary>
        public void existData()
        {
            try
            {
                DataTable dt = new DataTable();
                // Only row 0 is read, so if several rows share the same range, the first one
                // returned wins.
                string y = "Select Distinct StartPeriod,EndPeriod,* FROM [dbo].[tblVATCalculate] WHERE StartPeriod=@StartPeriod AND EndPeriod=@EndPeriod";
                using (SqlConnection conn = DataAccess.Connection.getDbConn())
                using (SqlCommand cmd = new SqlCommand(y, conn))
                {
                    // The periods are matched as text, so the stored format must match the boxes
                    // exactly; gShowDefaultPeriod writes periods without a leading zero, for
                    // example "2/" rather than "02/".
                    cmd.Parameters.AddWithValue("@StartPeriod", txtFromPeriod.Text);
                    cmd.Parameters.AddWithValue("@EndPeriod", txtToPeriod.Text);
                    // The using blocks dispose the connection; Fill opens and closes it on its
                    // own.
                    new SqlDataAdapter(cmd).Fill(dt);
                }
                if (dt.Rows.Count > 0)
                {
                    // The answer only changes the button caption; isExisted and the VatMerge
                    // values are set either way.
                    if (XtraMessageBox.Show("This Period Vat Already calculated. Do you want to recalculate again?", "Value Added Tax Return", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.No)
                    {
                        btnCalculate.Text = "Calculate";

                    }
                    else
                    {
                        btnCalculate.Text = "Recalculate";

                    }

                    isExisted = true;
                    VatMerge.IsMergerVAT = true;

                    VatMerge.FromPeriod = dt.Rows[0]["StartPeriod"].ToString();
                    VatMerge.ToPeriod = dt.Rows[0]["EndPeriod"].ToString();

                    VatMerge.setCompanyNames = DataAccess.GlobalVeriables.CompanyName;
                    // These unboxing casts need decimal and int columns; a DBNull or another type
                    // throws, which the catch below reports, leaving VatMerge partly updated.
                    VatMerge.setTxtSalesVATAmt = (decimal)dt.Rows[0]["SalesVATAmt"];
                    VatMerge.setTxtECQue = (decimal)dt.Rows[0]["ECQue"];
                    VatMerge.setTxtTotVatDue = (decimal)dt.Rows[0]["TotVatDue"];
                    VatMerge.setTxtReclaimPur = (decimal)dt.Rows[0]["ReclaimPur"];
                    VatMerge.setTxtNetVat = (decimal)dt.Rows[0]["NetVat"];
                    VatMerge.setTxtSalesVal = (int)dt.Rows[0]["SalesVal"];
                    VatMerge.setTxtPurchaseVal = (int)dt.Rows[0]["PurchaseVal"];
                    VatMerge.setTxtEcSalesVal = (int)dt.Rows[0]["EcSalesVal"];
                    VatMerge.setTxtEcPurchaseVal = (int)dt.Rows[0]["EcPurchaseVal"];
                }
                else
                {
                    // No saved row: merge mode is switched off, so Load enables the calculation
                    // buttons.
                    btnCalculate.Text = "Calculate";
                    VatMerge.IsMergerVAT = false;
                    isExisted = false;
                }

            }

            catch (Exception)
            {
                MessageBox.Show("An error occurred while fetch data from database.");

            }
        }

        /// <summary>
        /// Zeroes the stored VatMerge figures only; the text boxes and flags are left unchanged.
        /// </summary>
        public void clearVATField()
        {

            VatMerge.setTxtSalesVATAmt = (decimal)0.00M;
            VatMerge.setTxtECQue = (decimal)0.00M;
            VatMerge.setTxtTotVatDue = (decimal)0.00M;
            VatMerge.setTxtReclaimPur = (decimal)0.00M;
            VatMerge.setTxtNetVat = (decimal)0.00M;
            VatMerge.setTxtSalesVal = 0;
            VatMerge.setTxtPurchaseVal = 0;
            VatMerge.setTxtEcSalesVal = 0;
            VatMerge.setTxtEcPurchaseVal = 0;
        }





        #region gShowDefaultPeriod

        /// <summary>
        /// Suggests a range that starts one period after the last reconciled end period and ends
        /// two periods after that start.
        /// </summary>
        public void gShowDefaultPeriod()
        {
            DataTable dt = new DataTable();
            SqlConnection myConnection = DataAccess.Connection.getDbConn();
            try
            {
                // The connection is opened and closed but runs no command; the period data all
                // comes from dtCompDetail.
                myConnection.Open();

                if (dtCompDetail.Rows.Count > 0)
                {
                    if (dtCompDetail.Rows[0]["strLastVATRecEndPrd"].ToString().Trim() != "")
                    {
                        // Formatting as MM/yyyy fixes the positions, so Substring(0,2) yields the
                        // month and Substring(3,4) yields the year.
                        txtToPeriod.Text = Convert.ToDateTime(dtCompDetail.Rows[0]["strLastVATRecEndPrd"]).ToString("MM/yyyy");
                    }

                    if (txtToPeriod.Text != "")
                    {
                        // If the stored end period is blank and the box is empty, intPeriod and
                        // intYear keep their previous values, which are 0 on first use.
                        intPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, 2));
                        intYear = Convert.ToInt32(txtToPeriod.Text.Substring(3, 4));
                    }

                    // Example with 12 periods and a last end of 11/Y: (11, Y, 0) gives 12, so From
                    // is "12/Y"; then (12, Y, 2) gives 14, which wraps to 2, so To is "2/Y+1".
                    gAdvancePeriod(intPeriod, intYear, 0);
                    txtFromPeriod.Text = intPeriod.ToString().Trim() + "/" + intYear.ToString().Trim();
                    gAdvancePeriod(intPeriod, intYear, 2);
                    txtToPeriod.Text = intPeriod.ToString().Trim() + "/" + intYear.ToString().Trim();

                }
            }
            catch (Exception)
            {
            }

            finally
            {
                myConnection.Close();
            }
        }
        #endregion

        #region gAdvancePeriod

        /// <summary>
        /// An interval of 0 is treated as 1. A single subtraction handles only one year of
        /// overflow, so intervals must stay within intNoPeriod; for example, with 12 periods, 11
        /// plus 3 gives 14, then 2 in the next year.
        /// </summary>
        public void gAdvancePeriod(int prmintPeriod, int prmintYear, int prmintAdvanceInterval)
        {
            try
            {
                if (prmintAdvanceInterval == 0)
                {
                    prmintPeriod += 1;
                }
                else
                {
                    prmintPeriod += prmintAdvanceInterval;
                }

                if (prmintPeriod > intNoPeriod)
                {
                    prmintPeriod -= intNoPeriod;
                    prmintYear += 1;
                }

                // Any result below 1 goes to the last period of the previous year; for example, 1
                // plus -3 gives -2, then intNoPeriod in year minus 1.
                if (prmintPeriod < 1)
                {
                    prmintPeriod = intNoPeriod;
                    prmintYear -= 1;
                }

                intPeriod = prmintPeriod;
                intYear = prmintYear;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
            }
        }
        #endregion

        #region ValidatePeriodRange

        //check the period
        public bool ValidatePeriodRange()
        {
            // Returns true when the range is invalid. Only the first blank box is reported. A box
            // without '/' makes IndexOf return -1, and Substring then throws, which is rethrown to
            // the caller. Years are compared first, so "12/Y" to "2/Y+1" passes, while "5/Y" to
            // "3/Y" fails.
            try
            {
                bool blnShowErr = false;
                if (txtFromPeriod.Text.Trim() == "")
                {
                    XtraMessageBox.Show("From period can not be blank.", DataAccess.GlobalVeriables.CompanyName);
                    blnShowErr = true;
                }
                else if (txtToPeriod.Text.Trim() == "")
                {
                    XtraMessageBox.Show("To period can not be blank.", DataAccess.GlobalVeriables.CompanyName);
                    blnShowErr = true;
                }

                if (blnShowErr == false)
                {
                    Int32 intFromPeriod = Convert.ToInt32(txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf('/')));
                    Int32 intFromYear = Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf('/') + 1));
                    Int32 intToPeriod = Convert.ToInt32(txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf('/')));
                    Int32 intToYear = Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf('/') + 1));

                    if (intFromYear == intToYear)
                    {
                        if (intFromPeriod > intToPeriod)
                        {
                            XtraMessageBox.Show("Invalid period range.", DataAccess.GlobalVeriables.CompanyName);
                            blnShowErr = true;
                        }
                    }
                    else if (intFromYear > intToYear)
                    {
                        XtraMessageBox.Show("Invalid period range.", DataAccess.GlobalVeriables.CompanyName);
                        blnShowErr = true;
                    }
                }
                return blnShowErr;
            }
            catch (Exception)
            { throw; }
        }

        #endregion




    }
}
