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
    /// Bank reconciliation report: the cash-book entries of the reconciliation screen as they
    /// stand (cleared ticks included) under the bank balance, statement balance, uncleared total,
    /// total, difference and running figures, each with its Cr/Dr side.
    /// </summary>
    public partial class BankReconcilationReport : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the reconciliation screen before ShowDialog: the account, its figures as shown
        /// there and a copy of its grid.
        /// </summary>
        public static string selectedBankCode = string.Empty;
        public static string BankDesc = string.Empty;
        public static string BankBalance = string.Empty;
        public static string BankBalanceCrDr = string.Empty;
        public static string StatementBalance = string.Empty;
        public static string StatementBalanceCrDr = string.Empty;
        public static string Uncleared = string.Empty;
        public static string UnclearedCrDr = string.Empty;
        public static string Total = string.Empty;
        public static string TotalCrDr = string.Empty;
        public static string Diff = string.Empty;
        public static string DiffCrDr = string.Empty;
        public static string RunningQty = string.Empty;
        public static string RunningQtyCrDr = string.Empty;
        public static DataTable dtGridBankDetl;
        public static bool isForeignCurrency = false;
        public static bool iscboFCSort = false;

        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string ReportType = "Bank";
        private string ReportName = "BankReconcilation";
        private string ExcelSheetName = "Bank Reconciliation";

        public BankReconcilationReport()
        {
            InitializeComponent();
        }

        private void BankReconcilationReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblReportHeader.Text = "Bank Reconciliation" + (isForeignCurrency && iscboFCSort ? " (Foreign Currency)" : "");
                lblStatus.Text = "Bank Account: " + selectedBankCode + " " + BankDesc;
                lblBankBalance.Text = figure(BankBalance, BankBalanceCrDr);
                lblStatementBalance.Text = figure(StatementBalance, StatementBalanceCrDr);
                lblUncleared.Text = figure(Uncleared, UnclearedCrDr);
                lblTotal.Text = figure(Total, TotalCrDr);
                lblDiff.Text = figure(Diff, DiffCrDr);
                lblRunning.Text = figure(RunningQty, RunningQtyCrDr);

                DataTable dtReport = dtGridBankDetl == null ? new DataTable() : dtGridBankDetl.Copy();
                grdReport.DataSource = dtReport;
                grdVwReport.PopulateColumns();
                // Row keys of the screen stay out of the report.
                foreach (string hidden in new string[] { "SerialNo", "IsCleared", "IsFCCleared", "TranForm" })
                {
                    if (grdVwReport.Columns[hidden] != null)
                    {
                        grdVwReport.Columns[hidden].Visible = false;
                    }
                }
                setCaption("EntryNo", "Entry No");
                setCaption("CBDate", "Date");
                setCaption("FolioCheque", "Folio/Cheque");
                setCaption("TrnDescription", "Type");
                setCaption("Reconcile?", "Cleared");
                setNumericColumns();
                grdVwReport.BestFitColumns();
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

        private static string figure(string amount, string crDr)
        {
            string text = (amount ?? "").Trim();
            if (text == "")
            {
                text = "0.00";
            }
            return (text + " " + (crDr ?? "").Trim()).Trim();
        }

        private void setCaption(string field, string caption)
        {
            if (grdVwReport.Columns[field] != null)
            {
                grdVwReport.Columns[field].Caption = caption;
            }
        }

        /// <summary>
        /// Money columns show two decimals with thousand separators and a total in the footer.
        /// </summary>
        private void setNumericColumns()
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
                    col.Summary.Clear();
                    col.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, "{0:n2}"));
                }
            }
        }

        #region "Printing and Export"

        /// <summary>
        /// The reconciliation figures as caption and value, one per line.
        /// </summary>
        private string[] figureLines()
        {
            return new string[]
            {
                lblBankBalanceCaption.Text + " " + lblBankBalance.Text,
                lblStatementBalanceCaption.Text + " " + lblStatementBalance.Text,
                lblUnclearedCaption.Text + " " + lblUncleared.Text,
                lblTotalCaption.Text + " " + lblTotal.Text,
                lblDiffCaption.Text + " " + lblDiff.Text,
                lblRunningCaption.Text + " " + lblRunning.Text
            };
        }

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
