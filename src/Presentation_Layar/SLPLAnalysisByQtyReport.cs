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
    /// Sales or purchase analysis by value or quantity per period: the table built by the
    /// analysis option form, with its subtotal and margin rows, as a grid that prints and exports.
    /// </summary>
    public partial class SLPLAnalysisByQtyReport : DevExpress.XtraEditors.XtraForm
    {
        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string strCallerFormName = GlobalVeriables.FormName;
        private string ReportType = "";
        private string PdfFileName = "";
        private string ExcelSheetName = "Analysis";
        /// <summary>
        /// Set by the analysis option form before ShowDialog. dtReport holds one row per group
        /// (groupByField1, groupByField2), one column per period of dsPeriods ("Periods"), a
        /// Total, and the IsTotal and IsMargin flags of the subtotal and margin rows.
        /// </summary>
        public string ReportName = "";
        public string Status = "";
        public DataTable dtReport;
        public DataSet dsPeriods;
        public string groupByField1 = "";
        public string groupByField2 = "";
        public int MaxCount;
        public int ProdCat;
        public int CustAcc;
        public int CustClass;
        public bool isShowMargin;
        public bool isByValue;
        public bool isDateCheck;
        public bool isShowVerticalLine;
        public bool isSortByStockCode;
        public bool isGroupByProdCat;

        public SLPLAnalysisByQtyReport()
        {
            InitializeComponent();
        }

        private void SLPLAnalysisByQtyReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                ReportType = GlobalVeriables.ModuleType;
                // Mailed under the detailed analysis names the mail dialog knows.
                bool isPurchase = GlobalVeriables.ModuleType == "PO" || GlobalVeriables.ModuleType == "PL";
                GlobalVeriables.FormName = isPurchase ? "Detailed Purchase Analysis Report" : "Detailed Sales Analysis Report";
                PdfFileName = GlobalVeriables.ModuleType + (isPurchase ? "_DetailedPurchaseAnalysisReport" : "_DetailedSalesAnalysisReport");
                this.Text = ReportName;
                lblReportHeader.Text = ReportName;
                lblStatus.Text = Status + getGroupingText(isPurchase);

                DataTable dtShow = dtReport.Copy();
                // Margin rows are shown only when asked for.
                if (!isShowMargin && dtShow.Columns.Contains("IsMargin"))
                {
                    foreach (DataRow dr in dtShow.Select("IsMargin=1"))
                    {
                        dr.Delete();
                    }
                    dtShow.AcceptChanges();
                }
                if (isSortByStockCode && dtShow.Columns.Contains(groupByField1))
                {
                    dtShow.DefaultView.Sort = groupByField1;
                    dtShow = dtShow.DefaultView.ToTable();
                }
                grdReport.DataSource = dtShow;
                grdVwReport.PopulateColumns();
                foreach (string strFlag in new string[] { "IsTotal", "IsMargin" })
                {
                    if (grdVwReport.Columns[strFlag] != null)
                        grdVwReport.Columns[strFlag].Visible = false;
                }
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwReport.Columns)
                {
                    if (col.FieldName == groupByField1 || col.FieldName == groupByField2 || col.FieldName == "IsTotal" || col.FieldName == "IsMargin")
                        continue;
                    Type t = dtShow.Columns.Contains(col.FieldName) ? dtShow.Columns[col.FieldName].DataType : typeof(string);
                    if (t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // Values show two decimals; quantities show whole numbers unless they
                        // carry fractions.
                        col.DisplayFormat.FormatString = isByValue ? "n2" : "#,##0.##";
                    }
                }
                grdVwReport.OptionsView.ShowVerticalLines = isShowVerticalLine ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                grdVwReport.OptionsPrint.PrintVertLines = isShowVerticalLine;
                // Subtotal rows are already in the table, so no footer totals are added.
                grdVwReport.OptionsView.ShowFooter = false;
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

        /// <summary>
        /// Names the grouping levels: each of ProdCat, CustAcc and CustClass holds the level
        /// (1 or 2) its dimension was chosen at, 0 when unused; MaxCount is the deepest level.
        /// </summary>
        private string getGroupingText(bool isPurchase)
        {
            string text = "";
            for (int level = 1; level <= Math.Max(MaxCount, 1); level++)
            {
                string name = ProdCat == level ? "Product Category" : CustAcc == level ? (isPurchase ? "Supplier" : "Customer") : CustClass == level ? "Classification" : "";
                if (name != "")
                    text = text + (text == "" ? "" : ", ") + level + " / " + name;
            }
            return text == "" ? "" : "   Group by " + text;
        }

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                // The option form that built the report opens again.
                if (isByValue)
                {
                    SalesAnalysisByValue frmOptions = new SalesAnalysisByValue();
                    frmOptions.ShowDialog();
                }
                else
                {
                    SalesPurchaseAnalysisByQty frmOptions = new SalesPurchaseAnalysisByQty();
                    frmOptions.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        private void SLPLAnalysisByQtyReport_FormClosed(object sender, FormClosedEventArgs e)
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
