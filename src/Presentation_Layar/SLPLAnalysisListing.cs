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
    /// Listing of the sales or purchase analysis codes, product groups or classifications of one
    /// type between two codes. The ledger follows GlobalVeriables.ModuleType through SLCustList.
    /// </summary>
    public partial class SLPLAnalysisListing : DevExpress.XtraEditors.XtraForm
    {
        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string strCallerFormName = GlobalVeriables.FormName;
        private string ReportType = "";
        private string ReportName = "";
        private string PdfFileName = "";
        private string ExcelSheetName = "Analysis Listing";
        /// <summary>
        /// Set by SLPLAnlaysisOptions before ShowDialog: the analysis type (LA, PG or CC) and
        /// the inclusive code range.
        /// </summary>
        public string analysisType = "";
        public string fromAnalCode = "";
        public string toAnalCode = "";
        SLCustList objSLPL = new SLCustList();

        public SLPLAnalysisListing()
        {
            InitializeComponent();
        }

        private void SLPLAnalysisListing_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "Analysis Listing";
                GlobalVeriables.FormName = "Analysis Listing";
                PdfFileName = GlobalVeriables.ModuleType + "_AnalysisListingReport";

                string strList;
                bool isPL = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                if (analysisType == "LA")
                    strList = isPL ? "Purchase Analysis Codes" : "Sales Analysis Codes";
                else if (analysisType == "PG")
                    strList = isPL ? "Purchase Product Groups" : "Sales Product Groups";
                else
                    strList = isPL ? "Supplier Classification" : "Customer Classification";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = strList + " Listing - Standard Report";
                lblStatus.Text = "Code from " + fromAnalCode + " to " + toAnalCode;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataSet ds = objSLPL.getSLPLAnalysisDetails(analysisType, fromAnalCode, toAnalCode);
                DataTable dtList = new DataTable();
                dtList.Columns.Add("Code", typeof(string));
                dtList.Columns.Add("Description", typeof(string));
                // Classifications carry no nominal account, so that column is left out for them.
                bool isShowNL = analysisType == "LA" || analysisType == "PG";
                if (isShowNL)
                {
                    dtList.Columns.Add("NL Account", typeof(string));
                }
                foreach (DataRow dr in ds.Tables[0].Select("", "strAnalCode"))
                {
                    DataRow row = dtList.NewRow();
                    row["Code"] = dr["strAnalCode"].ToString().Trim();
                    row["Description"] = dr["strAnalDesc"].ToString().Trim();
                    if (isShowNL)
                    {
                        row["NL Account"] = dr["strNLAccCode"].ToString().Trim();
                    }
                    dtList.Rows.Add(row);
                }
                grdReport.DataSource = dtList;
                grdVwReport.PopulateColumns();
                grdVwReport.BestFitColumns();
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

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                SLPLAnlaysisOptions frmOptions = new SLPLAnlaysisOptions();
                frmOptions.analType = analysisType;
                frmOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        private void SLPLAnalysisListing_FormClosed(object sender, FormClosedEventArgs e)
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
