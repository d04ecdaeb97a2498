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
    /// Customisable grid of the nominal accounts report: for each account in range either its
    /// debit and credit totals, or (with transaction details) its balance brought forward and
    /// transactions, optionally followed by an account sub total. rptNLAccountsFilterForm sets
    /// the ranges, the filter fragments it built and the accounts it found.
    /// </summary>
    public partial class rptgrdNLAccountsDetails : DevExpress.XtraEditors.XtraForm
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
        private string ExcelSheetName = "Accounts";
        public DataTable dtAccountList;
        /// <summary>
        /// Rows of tblTempCustOpenBal, keyed by the mirror code of each account (strCustCode).
        /// </summary>
        public DataTable dtOpeningBalance;
        public string fromAcc = "";
        public string toAcc = "";
        public string periodFrom = "";
        public string periodTo = "";
        public string fromAnal1 = "";
        public string toAnal1 = "";
        public string fromAnal2 = "";
        public string toAnal2 = "";
        public string fromAnal3 = "";
        public string toAnal3 = "";
        public string AnalysisFilterCondition = "";
        public string periodFilterCondition = "";
        public string filterCondition = "";
        public string JournalfilterCondition = "";
        public int sortIndex;
        /// <summary>
        /// 0 selects by date, 1 by period.
        /// </summary>
        public int selectBy;
        public bool showSubTotal;
        public bool inclueTranDetl;
        public bool showFCAmount;
        public bool fIsFromPnL;
        public bool isFromFCAccount;
        public bool IsShowGridLines;
        NLReportQueries objNLReportQueries = new NLReportQueries();
        StockProperties objStockProp = new StockProperties();

        public rptgrdNLAccountsDetails()
        {
            InitializeComponent();
        }

        private void rptgrdNLAccountsDetails_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = isFromFCAccount ? "FC Accounts" : "Accounts";
                GlobalVeriables.FormName = "AccountsDetails";
                PdfFileName = GlobalVeriables.ModuleType + "_AccountsDetails";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = (isFromFCAccount ? "Foreign Currency Accounts" : (fIsFromPnL ? "Profit and Loss Accounts" : "Accounts")) + (inclueTranDetl ? " - Details" : " - Summary");
                lblStatus.Text = "Account from " + fromAcc + " to " + toAcc + "   " + (selectBy == 1 ? "Period" : "Date") + " from " + periodFrom + " to " + periodTo + getAnalysisRange();
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dtList = inclueTranDetl ? buildDetails() : buildSummary();
                // Sub total rows are part of the rows, so the footer would count them twice; the
                // foreign amounts mix currencies and are not totalled.
                string[] amountCols = new string[] { "Debit", "Credit", "Exch Rate", "FC Debit", "FC Credit" };
                bindGrid(dtList, IsShowGridLines, new string[0], (inclueTranDetl && showSubTotal) ? amountCols : new string[] { "Exch Rate", "FC Debit", "FC Credit" });
                if (dtList.Rows.Count == 0)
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

        private string getAnalysisRange()
        {
            string strRange = "";
            if (fromAnal1 != "" || toAnal1 != "")
                strRange += "   Analysis 1 from " + fromAnal1 + " to " + toAnal1;
            if (fromAnal2 != "" || toAnal2 != "")
                strRange += "   Analysis 2 from " + fromAnal2 + " to " + toAnal2;
            if (fromAnal3 != "" || toAnal3 != "")
                strRange += "   Analysis 3 from " + fromAnal3 + " to " + toAnal3;
            return strRange;
        }

        /// <summary>
        /// One row per account with its debit or credit total in the range.
        /// </summary>
        private DataTable buildSummary()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Account", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            DataSet ds = objNLReportQueries.getAccountWithoutTranDetails(false, 0, fromAcc, toAcc, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3, periodFrom, periodTo, periodFilterCondition, "", "", JournalfilterCondition);
            foreach (DataRow acc in ds.Tables[0].Rows)
            {
                DataRow row = dt.NewRow();
                row["Account"] = acc["strNlAccCode"].ToString();
                row["Description"] = acc["strNLAccName"].ToString();
                row["Type"] = objNLReportQueries.getGroupName(acc["strGroupType"].ToString());
                if (acc["Debit"].ToString() != "")
                    row["Debit"] = Math.Round(Convert.ToDecimal(acc["Debit"]), 2, MidpointRounding.AwayFromZero);
                if (acc["Credit"].ToString() != "")
                    row["Credit"] = Math.Round(Convert.ToDecimal(acc["Credit"]), 2, MidpointRounding.AwayFromZero);
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// For each account with transactions in range: its balance brought forward, its
        /// transactions and, when asked, a total row for the account.
        /// </summary>
        private DataTable buildDetails()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Account", typeof(string));
            dt.Columns.Add("Account Name", typeof(string));
            dt.Columns.Add("Journal", typeof(string));
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Type", typeof(string));
            dt.Columns.Add("Period", typeof(string));
            dt.Columns.Add("Analysis", typeof(string));
            dt.Columns.Add("Narration", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Reference", typeof(string));
            dt.Columns.Add("Debit", typeof(decimal));
            dt.Columns.Add("Credit", typeof(decimal));
            if (showFCAmount)
            {
                dt.Columns.Add("Exch Rate", typeof(decimal));
                dt.Columns.Add("FC Debit", typeof(decimal));
                dt.Columns.Add("FC Credit", typeof(decimal));
            }
            if (dtAccountList == null)
            {
                return dt;
            }
            foreach (DataRow branch in dtAccountList.Rows)
            {
                string strmirrAcc = "";
                DataSet dsTran = objNLReportQueries.getAccountTranDetails(branch["strNLAccCode"].ToString(), branch["ActAccCode"].ToString(), false, showFCAmount, 0, fromAcc, toAcc, fromAnal1, toAnal1, fromAnal2, toAnal2, fromAnal3, toAnal3, periodFrom, periodTo, periodFilterCondition, "", "", JournalfilterCondition, sortIndex, out strmirrAcc);
                if (dsTran.Tables[0].Rows.Count == 0)
                {
                    continue;
                }
                decimal totDr = 0, totCr = 0, totFCDr = 0, totFCCr = 0;
                // Opening balances are stored under the account's mirror code, credit positive.
                string mirrorAccCode = objStockProp.CheckMirrorAccount(branch["strNLAccCode"].ToString());
                if (dtOpeningBalance != null)
                {
                    DataRow[] rowcol = dtOpeningBalance.Select("strCustCode='" + mirrorAccCode.Replace("'", "''") + "'");
                    if (rowcol.Length > 0)
                    {
                        DataRow bf = dt.NewRow();
                        bf["Account"] = branch["strNLAccCode"].ToString();
                        bf["Account Name"] = branch["strNLAccName"].ToString();
                        bf["Narration"] = "Balance brought forward";
                        decimal open = rowcol[0]["curOpenBal"].ToString() != "" ? Convert.ToDecimal(rowcol[0]["curOpenBal"]) : 0;
                        if (open < 0)
                        {
                            bf["Debit"] = Math.Abs(open);
                            totDr += Math.Abs(open);
                        }
                        else
                        {
                            bf["Credit"] = open;
                            totCr += open;
                        }
                        if (showFCAmount && dtOpeningBalance.Columns.Contains("curFCOpenBal"))
                        {
                            decimal fcOpen = rowcol[0]["curFCOpenBal"].ToString() != "" ? Convert.ToDecimal(rowcol[0]["curFCOpenBal"]) : 0;
                            if (fcOpen < 0)
                            {
                                bf["FC Debit"] = Math.Abs(fcOpen);
                                totFCDr += Math.Abs(fcOpen);
                            }
                            else
                            {
                                bf["FC Credit"] = fcOpen;
                                totFCCr += fcOpen;
                            }
                        }
                        dt.Rows.Add(bf);
                    }
                }
                foreach (DataRow acc in dsTran.Tables[0].Rows)
                {
                    DataRow row = dt.NewRow();
                    row["Account"] = branch["strNLAccCode"].ToString();
                    row["Account Name"] = branch["strNLAccName"].ToString();
                    row["Journal"] = Convert.ToDecimal(acc["JrnlNo"]).ToString("0");
                    row["Date"] = acc["Date"].ToString();
                    row["Type"] = acc["Type"].ToString();
                    row["Period"] = acc["Period"].ToString();
                    row["Analysis"] = acc["Analysis"].ToString();
                    row["Narration"] = acc["Narration"].ToString();
                    row["Description"] = acc["Description"].ToString();
                    row["Reference"] = acc["Reference"].ToString();
                    decimal dr_ = Math.Round(Convert.ToDecimal(acc["Debit"]), 2, MidpointRounding.AwayFromZero);
                    decimal cr_ = Math.Round(Convert.ToDecimal(acc["Credit"]), 2, MidpointRounding.AwayFromZero);
                    row["Debit"] = dr_;
                    row["Credit"] = cr_;
                    totDr += dr_;
                    totCr += cr_;
                    if (showFCAmount)
                    {
                        decimal fcDr = Math.Round(Convert.ToDecimal(acc["FCDebit"]), 2, MidpointRounding.AwayFromZero);
                        decimal fcCr = Math.Round(Convert.ToDecimal(acc["FCCredit"]), 2, MidpointRounding.AwayFromZero);
                        row["Exch Rate"] = acc["ExchRate"].ToString() != "" ? Convert.ToDecimal(acc["ExchRate"]) : 0;
                        row["FC Debit"] = fcDr;
                        row["FC Credit"] = fcCr;
                        totFCDr += fcDr;
                        totFCCr += fcCr;
                    }
                    dt.Rows.Add(row);
                }
                if (showSubTotal)
                {
                    DataRow sub = dt.NewRow();
                    sub["Account"] = branch["strNLAccCode"].ToString();
                    sub["Account Name"] = branch["strNLAccName"].ToString();
                    sub["Narration"] = "Account Total";
                    sub["Debit"] = totDr;
                    sub["Credit"] = totCr;
                    if (showFCAmount)
                    {
                        sub["FC Debit"] = totFCDr;
                        sub["FC Credit"] = totFCCr;
                    }
                    dt.Rows.Add(sub);
                }
            }
            return dt;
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
                // The filter form that opened this report is still open beneath it.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        private void rptgrdNLAccountsDetails_FormClosed(object sender, FormClosedEventArgs e)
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
