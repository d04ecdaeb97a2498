using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Customisable grid of the standard profit and loss, balance sheet, monthly analysis and
    /// cost-centre profit and loss. rptProfitAndLossOptionForm builds the rows (groups and
    /// accounts with their level and type) and the income and expenditure totals.
    /// </summary>
    public partial class rptgrdProfitAndLoss : DevExpress.XtraEditors.XtraForm
    {
        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string ReportType = "";
        private string ReportName = "";
        private string PdfFileName = "";
        /// <summary>
        /// The caller's form name, put back on closing: this form sets its own for e-mail.
        /// </summary>
        private string strCallerFormName = GlobalVeriables.FormName;
        private string ExcelSheetName = "Profit and Loss";
        public DataTable dtProfitLossGridDetails;
        /// <summary>
        /// Analysis codes of the cost-centre report (one amount column each).
        /// </summary>
        public DataTable dtAnalysisList;
        public bool fIsBalanceSheet;
        public bool fIsMonthlyAnalysis;
        public bool fIsCostCentrePnL;
        public bool fIsByPeriod;
        public string fromPeriod = "";
        public string toPeriod = "";
        public string fromAnal1 = "";
        public string toAnal1 = "";
        public string fromAnal2 = "";
        public string toAnal2 = "";
        public string fromAnal3 = "";
        public string toAnal3 = "";
        public decimal incomePeriodTotal;
        public decimal incomeYTDTotal;
        public decimal expenditurePeriodTotal;
        public decimal expenditureYTDTotal;
        /// <summary>
        /// Columns the option form adds for its own use, not shown.
        /// </summary>
        private readonly string[] hiddenCols = new string[] { "strAccCode", "groupLevel", "AccType", "GroupCode", "GroupType" };

        public rptgrdProfitAndLoss()
        {
            InitializeComponent();
        }

        private void rptgrdProfitAndLoss_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                if (fIsBalanceSheet)
                    ReportName = "Balance Sheet";
                else if (fIsCostCentrePnL)
                    ReportName = "Cost Centre Profit and Loss";
                else if (fIsMonthlyAnalysis)
                    ReportName = "Monthly Profit and Loss";
                else
                    ReportName = "Profit and Loss";
                ExcelSheetName = ReportName;
                // E-mail finds the PDF by these names.
                if (fIsBalanceSheet)
                {
                    GlobalVeriables.FormName = "Balance Sheet";
                    PdfFileName = GlobalVeriables.ModuleType + "_BalanceSheet";
                }
                else if (fIsCostCentrePnL)
                {
                    GlobalVeriables.FormName = "ProfitNLossCostCentre";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_CostCentre";
                }
                else if (fIsMonthlyAnalysis)
                {
                    GlobalVeriables.FormName = "ProfitNLossMonthly";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_monthly";
                }
                else
                {
                    GlobalVeriables.FormName = "ProfitNLossStandard";
                    PdfFileName = GlobalVeriables.ModuleType + "_ProfitNLoss_Standard";
                }

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = ReportName + " - Customisable Report";
                string strSelect = fIsByPeriod ? "Period" : "Date";
                if (fIsBalanceSheet)
                    lblStatus.Text = "As at " + strSelect.ToLower() + " " + toPeriod;
                else
                    lblStatus.Text = strSelect + " from " + fromPeriod + " to " + toPeriod;
                lblStatus.Text += getAnalysisRange();
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtProfitLossGridDetails != null ? dtProfitLossGridDetails.Copy() : new DataTable();
                // Groups are shown indented by their level below the top level.
                if (dt.Columns.Contains("Description") && dt.Columns.Contains("groupLevel"))
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        int level = dr["groupLevel"].ToString() != "" ? Convert.ToInt32(dr["groupLevel"]) : 1;
                        dr["Description"] = new string(' ', Math.Max(0, level - 1) * 4) + dr["Description"].ToString();
                    }
                }
                if (!fIsBalanceSheet)
                {
                    addTotalRows(dt);
                }
                dt.AcceptChanges();
                // Group rows carry the sums of their accounts, so a footer total would count
                // amounts twice; the totals are rows of their own.
                string[] noSum = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    noSum[i] = dt.Columns[i].ColumnName;
                }
                bindGrid(dt, true, hiddenCols, noSum);
                if (dt.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends total income, total expenditure and net profit rows. The standard layout
        /// takes the totals the options worked out; the monthly and cost-centre layouts add up
        /// the second-level groups of each type, column by column.
        /// </summary>
        private void addTotalRows(DataTable dt)
        {
            if (!dt.Columns.Contains("groupLevel") || !dt.Columns.Contains("GroupType"))
            {
                return;
            }
            DataRow rowIncome = dt.NewRow();
            DataRow rowExpend = dt.NewRow();
            DataRow rowNet = dt.NewRow();
            rowIncome["Description"] = "Total Income";
            rowExpend["Description"] = "Total Expenditure";
            rowNet["Description"] = "Net Profit / (Loss)";
            foreach (DataColumn col in dt.Columns)
            {
                if (col.DataType != typeof(decimal) || col.ColumnName.EndsWith("%"))
                {
                    continue;
                }
                decimal income = 0, expend = 0;
                if (!fIsMonthlyAnalysis && col.ColumnName == "Period")
                {
                    income = incomePeriodTotal;
                    expend = expenditurePeriodTotal;
                }
                else if (!fIsMonthlyAnalysis && col.ColumnName == "YTD")
                {
                    income = incomeYTDTotal;
                    expend = expenditureYTDTotal;
                }
                else
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr["groupLevel"].ToString() == "" || Convert.ToInt32(dr["groupLevel"]) != 2 || dr[col].ToString() == "")
                        {
                            continue;
                        }
                        if (dr["GroupType"].ToString().ToUpper() == "I")
                            income += Convert.ToDecimal(dr[col]);
                        else if (dr["GroupType"].ToString().ToUpper() == "E")
                            expend += Convert.ToDecimal(dr[col]);
                    }
                }
                rowIncome[col] = Math.Round(income, 2, MidpointRounding.AwayFromZero);
                rowExpend[col] = Math.Round(expend, 2, MidpointRounding.AwayFromZero);
                rowNet[col] = Math.Round(income - expend, 2, MidpointRounding.AwayFromZero);
            }
            dt.Rows.Add(dt.NewRow());
            dt.Rows.Add(rowIncome);
            dt.Rows.Add(rowExpend);
            dt.Rows.Add(rowNet);
        }

        private string getAnalysisRange()
        {
            string strRange = "";
            if (fromAnal1 != "" || toAnal1 != "")
                strRange += "   Analysis 1 from " + fromAnal1 + " to " + toAnal1;
            if (fromAnal2 != "" || toAnal2 != "")
                strRange += "   Analysis 2 from " + fromAnal2 + " to " + toAnal2;
            if (fromAnal3 != "" || toAnal3 != "")
                strRange += "   Analysis 3 from " + fromAnal3 + " to " + toAnal3;
            if (fIsCostCentrePnL && dtAnalysisList != null)
                strRange += "   Cost centres: " + dtAnalysisList.Rows.Count;
            return strRange;
        }

        /// <summary>
        /// Binds the table to the grid: decimal columns show two places with their sum in the
        /// footer (except the columns named in noSum), columns named in hide are left out of view,
        /// and grid lines on screen and in print follow showLines.
        /// </summary>
        private void bindGrid(DataTable dt, bool showLines, string[] hide, string[] noSum)
        {
            grdReport.DataSource = dt;
            grdVwReport.PopulateColumns();
            foreach (DataColumn col in dt.Columns)
            {
                DevExpress.XtraGrid.Columns.GridColumn gc = grdVwReport.Columns[col.ColumnName];
                if (gc == null)
                {
                    continue;
                }
                if (Array.IndexOf(hide, col.ColumnName) >= 0)
                {
                    gc.VisibleIndex = -1;
                    continue;
                }
                if (col.DataType == typeof(decimal) || col.DataType == typeof(double))
                {
                    gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    gc.DisplayFormat.FormatString = "n2";
                    if (Array.IndexOf(noSum, col.ColumnName) < 0)
                    {
                        gc.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Sum, "{0:n2}");
                    }
                }
            }
            grdVwReport.OptionsPrint.PrintHorzLines = grdVwReport.OptionsPrint.PrintVertLines = showLines;
            grdVwReport.OptionsView.ShowHorizontalLines = grdVwReport.OptionsView.ShowVerticalLines = showLines ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            grdVwReport.BestFitColumns();
        }

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The options that opened this report are still open beneath it.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        private void rptgrdProfitAndLoss_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form that opened the report may still branch on its own form name.
            GlobalVeriables.FormName = strCallerFormName;
        }

        #region "Printing and Export"

        /// <summary>
        /// Builds a print link of the grid with the stored print settings of ReportType and
        /// ReportName; without a settings row the report prints on A4 with narrow margins.
        /// </summary>
        private PrintableComponentLink getPrintLink(PrintingSystem printingSystem1, bool isLandscape)
        {
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            link1.Component = grdReport;
            link1.Landscape = isLandscape;
            link1.PaperKind = System.Drawing.Printing.PaperKind.A4;
            link1.Margins.Top = 10;
            link1.Margins.Bottom = 10;
            link1.Margins.Left = 20;
            link1.Margins.Right = 20;
            printingSystem1.ShowMarginsWarning = false;

            // Settings are read on every print, so changes from Print Setting apply at once.
            dsPrintSetting = objGLobal.getPrintCustomization(ReportType, ReportName);
            if (dsPrintSetting != null && dsPrintSetting.Tables.Count > 0 && dsPrintSetting.Tables[0].Rows.Count > 0)
            {
                // Stored margins are in inches; link margins are in hundredths of an inch.
                link1.Landscape = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0;
                link1.Margins.Left = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100);
                link1.Margins.Right = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100);
                link1.Margins.Top = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100);
                link1.Margins.Bottom = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100);
            }
            link1.CreateReportHeaderArea += new CreateAreaEventHandler(link_CreateReportHeaderArea);
            return link1;
        }

        /// <summary>
        /// The printed header repeats the company name and the form's header labels.
        /// </summary>
        private void link_CreateReportHeaderArea(object sender, CreateAreaEventArgs e)
        {
            TextBrick brick1 = e.Graph.DrawString(GlobalVeriables.CompanyName,
                Color.Black, new RectangleF(0, 0, 700, 30), DevExpress.XtraPrinting.BorderSide.None);
            brick1.Font = new Font("Arial", 14, FontStyle.Bold);
            brick1.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

            TextBrick brick2 = e.Graph.DrawString(lblReportHeader.Text,
               Color.Black, new RectangleF(0, 30, 700, 25), DevExpress.XtraPrinting.BorderSide.None);
            brick2.Font = new Font("Arial", 12, FontStyle.Bold);
            brick2.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

            TextBrick brick3 = e.Graph.DrawString(lblStatus.Text,
                Color.Black, new RectangleF(0, 55, 700, 25), DevExpress.XtraPrinting.BorderSide.None);
            brick3.Font = new Font("Arial", 10, FontStyle.Regular);
            brick3.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);

            TextBrick brick4 = e.Graph.DrawString(lblDate.Text,
                Color.Black, new RectangleF(0, 80, 700, 25), DevExpress.XtraPrinting.BorderSide.None);
            brick4.Font = new Font("Arial", 10, FontStyle.Regular);
            brick4.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
        }

        private void barBtnPrintPreview_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = getPrintLink(printingSystem1, false);
                link1.CreateDocument();
                link1.ShowPreview();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print preview", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = getPrintLink(printingSystem1, true);
                link1.CreateDocument();
                link1.PrintDlg();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnPrintSetting_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions dlg = new PrintCustomizationOptions();
                // The dialog stores settings under the keys getPrintCustomization reads.
                dlg.ReportType = ReportType;
                dlg.ReportName = ReportName;
                dlg.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnModify_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The column chooser lets the user change which columns show.
                grdVwReport.ShowCustomization();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while modifying report.", GlobalVeriables.CompanyName);
            }
        }

        private void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                PrintingSystem printingSystem1 = new PrintingSystem();
                PrintableComponentLink link1 = getPrintLink(printingSystem1, false);
                link1.CreateDocument();
                // The PDF goes to the application folder under the name the mail dialog attaches.
                link1.ExportToPdf(Application.StartupPath + "\\" + PdfFileName + ".pdf");
                link1.Dispose();
                printingSystem1.Dispose();

                DataSet objDS = objGLobal.getEmailMasterSetting();
                if (objDS == null || objDS.Tables[0].Rows.Count == 0 || objDS.Tables[0].Rows[0]["strSMTPServer"].ToString().Trim() == "" ||
                    objDS.Tables[0].Rows[0]["strReplyAddress"].ToString().Trim() == "" || objDS.Tables[0].Rows[0]["strSMTPPWD"].ToString().Trim() == "")
                {
                    XtraMessageBox.Show(("No email setting for company."), GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                SendMailDialogForm frmMailDialog = new SendMailDialogForm();
                frmMailDialog.ReportName = GlobalVeriables.FormName;
                frmMailDialog.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while sending email.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnExport_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The export itself runs in saveFileDialog1_FileOk once a file name is confirmed.
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataTable dt = ((DataTable)grdReport.DataSource).Copy();

                // One header column with the company name, the report title, the status and
                // the date, in that order.
                DataTable dtHeader = new DataTable();
                dtHeader.Columns.Add("Company Name", typeof(string));
                dtHeader.Rows.Add(GlobalVeriables.CompanyName);
                dtHeader.Rows.Add(lblReportHeader.Text);
                dtHeader.Rows.Add(lblStatus.Text);
                dtHeader.Rows.Add(lblDate.Text);

                if (objGLobal.ExportDataToExcel(dtHeader, dt, saveFileDialog1.FileName, ExcelSheetName, false, null))
                {
                    XtraMessageBox.Show("Report exported to Excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting file.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds the exit key as an integer key code in text.
                if (keyData == (System.Windows.Forms.Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (System.Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion
    }
}
