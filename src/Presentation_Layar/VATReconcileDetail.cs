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
    /// What lies behind a box of the VAT return (or behind every box, from the report filter):
    /// the box total per VAT code, or the ledger lines themselves, under the return's nine box
    /// figures and periods. The VAT return screen fills the tables and the box before ShowDialog.
    /// </summary>
    public partial class VATReconcileDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One row per VAT code and box (VATCode, Box, BoxValue, BoxName, Basic, VAT, Total).
        /// </summary>
        public DataTable dtVATSummary;
        /// <summary>
        /// One row per ledger line (EntryNo, Journal, BoxNo, VatCode, Account, Date, Reference,
        /// Description, Module, Basic, VAT, Total).
        /// </summary>
        public DataTable dtVATDetails;
        /// <summary>
        /// The one-row report header of the return (box figures, periods, company, counts).
        /// </summary>
        public DataTable dtTemp;
        public string BoxName = string.Empty;
        public string BoxNo = string.Empty;
        public string BoxValue = string.Empty;
        /// <summary>
        /// Opens on the ledger lines instead of the per-code totals.
        /// </summary>
        public bool ShowDetails = false;

        private globalDataSet objGLobal = new globalDataSet();
        private DataSet dsPrintSetting;
        private string ReportType = "NL";
        private string ReportName = "VATReconcileDetail";
        private string ExcelSheetName = "VAT Return Detail";

        public VATReconcileDetail()
        {
            InitializeComponent();
        }

        private void VATReconcileDetail_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                DataRow drHead = (dtTemp != null && dtTemp.Rows.Count > 0) ? dtTemp.Rows[0] : null;
                lblCompany.Text = drHead != null && dtTemp.Columns.Contains("CompanyName") && drHead["CompanyName"].ToString().Trim() != ""
                    ? drHead["CompanyName"].ToString().Trim() : GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                lblReportHeader.Text = (BoxNo ?? "").Trim() == "" ? "Value Added Tax Return" : "Value Added Tax Return - Box " + BoxNo.Trim() + " " + (BoxName ?? "").Trim();
                string status = "";
                if (drHead != null && dtTemp.Columns.Contains("PeriodFrom"))
                {
                    status = "Period From: " + drHead["PeriodFrom"].ToString().Trim() + " To " + drHead["PeriodTo"].ToString().Trim();
                }
                if ((BoxValue ?? "").Trim() != "")
                {
                    status = (status + "   Box Value: " + BoxValue.Trim()).Trim();
                }
                lblStatus.Text = status;
                setBoxFigures(drHead);
                rdoView.SelectedIndex = ShowDetails ? 1 : 0;
                bindView();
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
        /// The nine boxes of the return as the header table holds them.
        /// </summary>
        private void setBoxFigures(DataRow drHead)
        {
            if (drHead == null)
            {
                lblBoxes1.Text = lblBoxes2.Text = lblBoxes3.Text = "";
                return;
            }
            lblBoxes1.Text = "Box 1: " + box(drHead, "SalesVATAmt") + "   Box 2: " + box(drHead, "ECQue") + "   Box 3: " + box(drHead, "TotVatDue");
            lblBoxes2.Text = "Box 4: " + box(drHead, "ReclaimPur") + "   Box 5: " + box(drHead, "NetVat") + "   Box 6: " + box(drHead, "SalesVal");
            lblBoxes3.Text = "Box 7: " + box(drHead, "PurchaseVal") + "   Box 8: " + box(drHead, "EcSalesVal") + "   Box 9: " + box(drHead, "EcPurchaseVal");
        }

        private string box(DataRow dr, string column)
        {
            if (!dr.Table.Columns.Contains(column) || dr[column] == DBNull.Value)
            {
                return "0.00";
            }
            return Convert.ToDecimal(dr[column]).ToString("n2");
        }

        /// <summary>
        /// Shows the per-code totals or the ledger lines in the grid.
        /// </summary>
        private void bindView()
        {
            bool details = rdoView.SelectedIndex == 1;
            DataTable dtSource = details ? dtVATDetails : dtVATSummary;
            DataTable dtReport = dtSource == null ? new DataTable() : dtSource.Copy();
            grdReport.BeginUpdate();
            grdReport.DataSource = dtReport;
            grdVwReport.PopulateColumns();
            grdReport.EndUpdate();
            if (details)
            {
                setCaption("EntryNo", "Entry No");
                setCaption("BoxNo", "Box");
                setCaption("VatCode", "VAT Code");
            }
            else
            {
                setCaption("VATCode", "VAT Code");
                setCaption("BoxValue", "Box Value");
                setCaption("BoxName", "Box Name");
            }
            setNumericColumns();
            grdVwReport.BestFitColumns();
        }

        private void rdoView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                bindView();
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
        /// The return's box figures from the report header table, one per line.
        /// </summary>
        private string[] figureLines()
        {
            return new string[] { lblBoxes1.Text, lblBoxes2.Text, lblBoxes3.Text };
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
