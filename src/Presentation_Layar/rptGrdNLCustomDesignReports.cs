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
    /// Grid of a profit and loss or balance sheet built from a custom layout (NLDesignReports):
    /// one row per layout line with up to six amount columns titled by the layout. The options
    /// indent each line's text by its level; here each line takes its level's font.
    /// </summary>
    public partial class rptGrdNLCustomDesignReports : DevExpress.XtraEditors.XtraForm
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
        private string ExcelSheetName = "Custom Report";
        /// <summary>
        /// Set by rptProfitAndLossOptionForm before ShowDialog.
        /// </summary>
        public DataTable dtAccountDetailList;
        /// <summary>
        /// Rows of tblNlLayoutLevel: indent, font and style per level number.
        /// </summary>
        public DataTable dtLevelDetails;
        /// <summary>
        /// Field kind ([i,0]) and title ([i,1]) of the layout's column i+1.
        /// </summary>
        public string[,] strColFieldHeadArr;
        public string strTitle = "";
        /// <summary>
        /// Secondary title and the period, separated by a tab.
        /// </summary>
        public string strSecTitleNPeriod = "";
        public string strAnalysisRanges = "";
        public bool isMonthlyAnalysis;
        public bool IsShowGridLines;

        public rptGrdNLCustomDesignReports()
        {
            InitializeComponent();
        }

        private void rptGrdNLCustomDesignReports_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = strTitle != "" ? strTitle : "Custom Report";
                // E-mail finds the PDF by the name of the statement the options were opened for.
                if (strCallerFormName == "rptBalanceSheet")
                    GlobalVeriables.FormName = "Balance Sheet";
                else if (strCallerFormName == "rptNLACCManagement")
                    GlobalVeriables.FormName = "Management Report";
                else
                    GlobalVeriables.FormName = "Profit and Loss";
                PdfFileName = GlobalVeriables.ModuleType + "_" + GlobalVeriables.FormName.Replace(" ", "");
                ExcelSheetName = ReportName.Length > 31 ? ReportName.Substring(0, 31) : ReportName;

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = ReportName + (isMonthlyAnalysis ? " - Analysis" : "");
                lblStatus.Text = (strSecTitleNPeriod ?? "").Replace("\t", "   ") + ((strAnalysisRanges ?? "") != "" ? "   " + strAnalysisRanges : "");
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtAccountDetailList != null ? dtAccountDetailList.Copy() : new DataTable();
                dt.AcceptChanges();
                // The lines hold their own totals, so the footer stays empty.
                string[] noSum = new string[dt.Columns.Count];
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    noSum[i] = dt.Columns[i].ColumnName;
                }
                bindGrid(dt, IsShowGridLines, new string[] { "Type", "Level", "IsSubListItem", "SignChange" }, noSum);
                if (strColFieldHeadArr != null)
                {
                    for (int i = 0; i < strColFieldHeadArr.GetLength(0); i++)
                    {
                        DevExpress.XtraGrid.Columns.GridColumn gc = grdVwReport.Columns["Col" + (i + 1)];
                        if (gc != null)
                        {
                            gc.Caption = (strColFieldHeadArr[i, 1] ?? "") != "" ? strColFieldHeadArr[i, 1] : strColFieldHeadArr[i, 0];
                            gc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        }
                    }
                }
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
        /// The level settings row of a level number, or null when the layout has none.
        /// </summary>
        private DataRow getLevel(object levelNo)
        {
            if (dtLevelDetails == null || levelNo == null || levelNo.ToString() == "")
            {
                return null;
            }
            DataRow[] rows = dtLevelDetails.Select("numLevelNo = " + Convert.ToInt64(levelNo));
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>
        /// Each line takes the font of its level: name, size, bold, italic, underline and
        /// strike-through as the layout stores them.
        /// </summary>
        private void grdVwReport_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            try
            {
                if (e.RowHandle < 0)
                {
                    return;
                }
                DataRow level = getLevel(grdVwReport.GetRowCellValue(e.RowHandle, "Level"));
                if (level == null)
                {
                    return;
                }
                FontStyle style = FontStyle.Regular;
                if (level["fIsFontBold"].ToString() != "" && Convert.ToInt64(level["fIsFontBold"]) != 0)
                    style |= FontStyle.Bold;
                if (level["fIsFontItalic"].ToString() != "" && Convert.ToInt64(level["fIsFontItalic"]) != 0)
                    style |= FontStyle.Italic;
                if (level["fIsFontUnderLine"].ToString() != "" && Convert.ToInt64(level["fIsFontUnderLine"]) != 0)
                    style |= FontStyle.Underline;
                if (level["fIsFontStrikeThru"].ToString() != "" && Convert.ToInt64(level["fIsFontStrikeThru"]) != 0)
                    style |= FontStyle.Strikeout;
                string fontName = level["strFontName"].ToString() != "" ? level["strFontName"].ToString() : grdVwReport.Appearance.Row.Font.Name;
                float fontSize = level["dblFontSize"].ToString() != "" && Convert.ToSingle(level["dblFontSize"]) > 0 ? Convert.ToSingle(level["dblFontSize"]) : grdVwReport.Appearance.Row.Font.Size;
                e.Appearance.Font = new Font(fontName, fontSize, style);
                if (level["dblFontColor"].ToString() != "" && Convert.ToInt64(level["dblFontColor"]) != 0)
                {
                    e.Appearance.ForeColor = ColorTranslator.FromOle(Convert.ToInt32(level["dblFontColor"]));
                }
            }
            catch (Exception)
            {
                // A level with settings that can't be read keeps the grid's own font.
                e.Appearance.Font = grdVwReport.Appearance.Row.Font;
            }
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

        private void rptGrdNLCustomDesignReports_FormClosed(object sender, FormClosedEventArgs e)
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
