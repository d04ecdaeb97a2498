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
    /// Customised sales or purchase analysis: the table built by the customised analysis form,
    /// grouped by its first sort column with totals of the chosen value columns.
    /// </summary>
    public partial class SalesPurchaseAnalysisCustReport : DevExpress.XtraEditors.XtraForm
    {
        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string strCallerFormName = GlobalVeriables.FormName;
        private string ReportType = "";
        private string PdfFileName = "";
        private string ExcelSheetName = "Analysis";
        /// <summary>
        /// Set by the customised analysis form before ShowDialog: the result table, the three
        /// sort columns (the first one groups the rows) and the four value columns to total.
        /// </summary>
        public string ReportName = "";
        public string Status = "";
        public DataTable dtReport;
        public bool isMultiCurr;
        public string groupByField1 = "";
        public string groupByField2 = "";
        public string groupByField3 = "";
        public string showValue1 = "";
        public string showValue2 = "";
        public string showValue3 = "";
        public string showValue4 = "";

        public SalesPurchaseAnalysisCustReport()
        {
            InitializeComponent();
        }

        private void SalesPurchaseAnalysisCustReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                ReportType = GlobalVeriables.ModuleType;
                bool isPurchase = GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL";
                GlobalVeriables.FormName = isPurchase ? "Detailed Purchase Analysis Report" : "Detailed Sales Analysis Report";
                PdfFileName = GlobalVeriables.ModuleType + (isPurchase ? "_DetailedPurchaseAnalysisReport" : "_DetailedSalesAnalysisReport");
                this.Text = ReportName;
                lblReportHeader.Text = ReportName;
                lblStatus.Text = Status;

                grdReport.DataSource = dtReport;
                grdVwReport.PopulateColumns();
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwReport.Columns)
                {
                    if (dtReport.Columns.Contains(col.FieldName) && (dtReport.Columns[col.FieldName].DataType == typeof(decimal) || dtReport.Columns[col.FieldName].DataType == typeof(double)))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "n2";
                    }
                }
                // Amounts in several currencies do not add up, so totals are left out then.
                string[] values = new string[] { showValue1, showValue2, showValue3, showValue4 };
                if (!isMultiCurr)
                {
                    foreach (string strValue in values)
                    {
                        if (strValue != null && strValue.Trim() != "" && grdVwReport.Columns[strValue] != null && dtReport.Columns.Contains(strValue) && isNumeric(dtReport.Columns[strValue].DataType))
                        {
                            grdVwReport.Columns[strValue].Summary.Clear();
                            grdVwReport.Columns[strValue].Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, strValue, "{0:n2}"));
                            DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                            item.FieldName = strValue;
                            item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            item.DisplayFormat = "{0:n2}";
                            item.ShowInGroupColumnFooter = grdVwReport.Columns[strValue];
                            grdVwReport.GroupSummary.Add(item);
                        }
                    }
                }
                // The first sort column groups the rows, the others only order them.
                if (groupByField1 != null && groupByField1.Trim() != "" && grdVwReport.Columns[groupByField1] != null)
                {
                    grdVwReport.Columns[groupByField1].GroupIndex = 0;
                    grdVwReport.ExpandAllGroups();
                }
                if (groupByField2 != null && groupByField2.Trim() != "" && grdVwReport.Columns[groupByField2] != null)
                    grdVwReport.Columns[groupByField2].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                if (groupByField3 != null && groupByField3.Trim() != "" && grdVwReport.Columns[groupByField3] != null)
                    grdVwReport.Columns[groupByField3].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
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

        private static bool isNumeric(Type t)
        {
            return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long);
        }

        private void SalesPurchaseAnalysisCustReport_FormClosed(object sender, FormClosedEventArgs e)
        {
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
            dsPrintSetting = objGLobal.getPrintCustomization(ReportType, GlobalVeriables.FormName);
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
                dlg.ReportName = GlobalVeriables.FormName;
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
