using System;
using System.Data;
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
    /// The grid report forms share this: the company, title, status and date labels over a
    /// grid, and a bar that filters, modifies, mails, exports, sets printing, previews, prints
    /// and exits. Each report fills the grid and the labels in its own Load.
    /// </summary>
    public partial class ReportGridForm : DevExpress.XtraEditors.XtraForm
    {
        internal globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        protected string strCallerFormName = GlobalVeriables.FormName;
        protected string ReportType = "";
        /// <summary>
        /// Print settings and the print setting dialog go by this name; some callers set it.
        /// </summary>
        public string ReportName = "";
        protected string PdfFileName = "";
        protected string ExcelSheetName = "";

        public ReportGridForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Binds the table to the grid: decimal columns show two places with their sum in the
        /// footer (except the columns named in noSum), columns named in hide are left out of view,
        /// and grid lines on screen and in print follow showLines.
        /// </summary>
        protected void bindGrid(DataTable dt, bool showLines, string[] hide, string[] noSum)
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

        protected void setCaption(string field, string caption)
        {
            if (grdVwReport.Columns[field] != null)
            {
                grdVwReport.Columns[field].Caption = caption;
            }
        }

        /// <summary>
        /// Money and quantity columns show two decimals with thousand separators and get a
        /// total in the footer; the named columns are left out of the totals.
        /// </summary>
        protected void setNumericColumns(params string[] noTotal)
        {
            DataTable dtSource = (DataTable)grdReport.DataSource;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwReport.Columns)
            {
                if (!dtSource.Columns.Contains(col.FieldName))
                    continue;
                Type t = dtSource.Columns[col.FieldName].DataType;
                if (t == typeof(decimal) || t == typeof(double) || t == typeof(float))
                {
                    col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                    if (Array.IndexOf(noTotal, col.FieldName) < 0)
                    {
                        col.Summary.Clear();
                        col.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:n2}"));
                    }
                }
            }
        }

        /// <summary>
        /// Filter of the reports whose options form stays open beneath them: closing the report
        /// goes back to it.
        /// </summary>
        protected void barBtnFilter_BackToOptions(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        private void ReportGridForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form that opened the report may still branch on its own form name.
            GlobalVeriables.FormName = strCallerFormName;
        }

        #region "Printing and Export"

        /// <summary>
        /// Lines printed under the header labels and exported under the header rows; none
        /// unless the report has figures of its own.
        /// </summary>
        protected virtual string[] figureLines()
        {
            return new string[0];
        }

        /// <summary>
        /// The name the print settings are stored under for ReportType.
        /// </summary>
        protected virtual string PrintSettingName
        {
            get { return ReportName; }
        }

        /// <summary>
        /// Builds a print link of the grid with the stored print settings of ReportType and
        /// PrintSettingName; without a settings row the report prints on A4 with narrow margins.
        /// </summary>
        protected PrintableComponentLink getPrintLink(PrintingSystem printingSystem1, bool isLandscape)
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
            dsPrintSetting = objGLobal.getPrintCustomization(ReportType, PrintSettingName);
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

            string[] figures = figureLines();
            for (int i = 0; i < figures.Length; i++)
            {
                TextBrick brick = e.Graph.DrawString(figures[i],
                    Color.Black, new RectangleF(0, 105 + i * 20, 700, 20), DevExpress.XtraPrinting.BorderSide.None);
                brick.Font = new Font("Arial", 9, FontStyle.Regular);
                brick.StringFormat = new DevExpress.XtraPrinting.BrickStringFormat(StringAlignment.Near);
            }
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
                dlg.ReportName = PrintSettingName;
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

        protected virtual void barBtnEmail_ItemClick(object sender, ItemClickEventArgs e)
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
                foreach (string line in figureLines())
                {
                    dtHeader.Rows.Add(line);
                }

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
