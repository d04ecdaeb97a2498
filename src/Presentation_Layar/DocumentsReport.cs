/*
 * Lists the sales, invoice or purchase documents that match the form's filter and lets the user
 * print, preview or export them. Load picks the header, detail and document master tables from
 * GlobalVeriables.ModuleType and fills the document type list. Show then runs loadReport, which
 * builds a parameterised SQL filter and binds the result to the grid. setGridColumns sets the
 * grid's captions, formats and base currency totals. Print and preview wrap the grid in the link
 * from buildLink, and export writes a copy of the grid's rows to Excel, so all three need a list
 * that has been shown and is not empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Document Report of the sales order, invoicing and purchase order pages. GlobalVeriables.
    /// ModuleType picks the documents: SO and IN read tblHeaderTran/tblDetailTran with the
    /// document types of tblDocMaster, PO reads tblPOPHeaderTran/tblPOPDetailTran with those of
    /// tblPOPDocMaster. The filter (document type, date or period range, account range, status)
    /// lists the documents with their values in a grid that prints and exports like the rptgrd
    /// reports.
    /// </summary>
    public partial class DocumentsReport : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        DataSet dsNlSettings = new DataSet();
        globalDataSet objGlobal = new globalDataSet();
        DataSet dsPrintSetting;
        public String ReportType;
        public String ReportName;
        /// <summary>
        /// The documents last listed; print and export read the grid bound to it.
        /// </summary>
        DataTable dtDocuments = new DataTable();
        /// <summary>
        /// Document type codes in the order of cboDocType's items after "All".
        /// </summary>
        List<string> docTypeCodes = new List<string>();
        /// <summary>
        /// These defaults are the tables of the SO and IN modules; Load swaps all three for the POP
        /// tables when the module is PO, before loadDocTypes or any query reads them.
        /// </summary>
        string headTable = "tblHeaderTran";
        string detTable = "tblDetailTran";
        string docMasterTable = "tblDocMaster";
        /// <summary>
        /// Stays at 2 until Load reads the currency decimal places; setGridColumns builds both the
        /// column format and the footer total format from it.
        /// </summary>
        int CurrencyDecimalPlaces = 2;
        #endregion

        #region Constructor
        public DocumentsReport()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// The tables must be set before loadDocTypes runs, because it queries docMasterTable.
        /// ReportType and ReportName must be set before the saved print settings are read, because
        /// those settings are looked up by that pair.
        /// </summary>
        private void DocumentsReport_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                AddJournalEntry objAjEntry = new AddJournalEntry();
                dsNlSettings = objAjEntry.getNLSettings();
                StockProperties objStock = new StockProperties();
                CurrencyDecimalPlaces = objStock.getCurrencyDecPlaces();

                // Only PO changes the tables and the account labels; IN keeps the sales tables and
                // changes only the title, and any other module type gets the sales title.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    headTable = "tblPOPHeaderTran";
                    detTable = "tblPOPDetailTran";
                    docMasterTable = "tblPOPDocMaster";
                    lblFromAccount.Text = "From Supplier";
                    lblToAccount.Text = "To Supplier";
                    lblReportName.Text = "Purchase Document Report";
                }
                else if (GlobalVeriables.ModuleType == "IN")
                {
                    lblReportName.Text = "Invoice Document Report";
                }
                else
                {
                    lblReportName.Text = "Sales Document Report";
                }
                this.Text = lblReportName.Text;

                lblcompName.Text = GlobalVeriables.CompanyName;
                lblDate.Text = DateTime.Now.ToShortDateString();
                // A hidden label is printed as an empty string by the page footer handler, so a
                // blank registration number leaves its footer slot empty.
                if (GlobalVeriables.CompRegNo != "")
                {
                    lblCompRegNo.Text = "Company Reg. No.: " + GlobalVeriables.CompRegNo;
                }
                else
                {
                    lblCompRegNo.Visible = false;
                }
                if (GlobalVeriables.VATRegNo != "")
                {
                    lblVatRegNo.Text = "VAT Reg. No.: " + GlobalVeriables.VATRegNo;
                }
                else
                {
                    lblVatRegNo.Visible = false;
                }

                // loadDocTypes selects "All" itself, and the status box starts at index 0, so the
                // first Show applies no type or status filter.
                loadDocTypes();
                cboStatus.SelectedIndex = 0;
                // Changing the index shows the matching range boxes.
                cboSelectBy.SelectedIndex = 0;

                // The title just set becomes the report name, so PO, IN and SO each keep their own
                // saved print settings.
                ReportType = GlobalVeriables.ModuleType;
                ReportName = lblReportName.Text;
                dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Index 0 filters by document date; any other index hides the date boxes and uses the
        /// period text boxes, which loadReport parses as period/year.
        /// </summary>
        private void cboSelectBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                bool byDate = cboSelectBy.SelectedIndex == 0;
                datFromDate.Visible = byDate;
                datToDate.Visible = byDate;
                txtFromPeriod.Visible = !byDate;
                txtToPeriod.Visible = !byDate;
                lblFromRange.Text = byDate ? "From Date" : "From Period";
                lblToRange.Text = byDate ? "To Date" : "To Period";
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        private void btnFromAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty code means nothing was picked, so the account already typed is kept.
                string code = searchAccount();
                if (code != "")
                {
                    txtFromAccount.Text = code;
                }
                txtFromAccount.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnToAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string code = searchAccount();
                if (code != "")
                {
                    txtToAccount.Text = code;
                }
                txtToAccount.Focus();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void barBtnShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Any failure while building or running the query ends in this one message, and
                // the grid keeps its previous contents.
                loadReport();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnPrintPreview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // hasRows stops preview, print and export before anything is built when no
                // documents were listed, including when Show has not been run yet.
                if (!hasRows())
                {
                    return;
                }
                CompositeLink composLink = buildLink();
                composLink.ShowPreviewDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while preview the report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!hasRows())
                {
                    return;
                }
                SelectPrinter SelectPrinterfrm = new SelectPrinter();
                SelectPrinterfrm.ShowDialog();
                // Nothing is printed if the printer dialog is closed without confirming; a
                // confirmed dialog with no printer name only shows a prompt.
                if (SelectPrinterfrm.fIsPrint)
                {
                    string printername = SelectPrinterfrm.PrinterName;
                    CompositeLink composLink = buildLink();
                    if (printername != "")
                    {
                        composLink.Print(printername);
                    }
                    else
                    {
                        XtraMessageBox.Show("Select Printer.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while printing report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void barBtnExport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!hasRows())
                {
                    return;
                }
                // The export itself runs in saveFileDialog1_FileOk once a file is confirmed.
                saveFileDialog1.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while exporting report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Writes the listed documents to the chosen Excel file under the company, report name,
        /// range and date header, with the grid's captions as column names.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The grid is bound to dtDocuments.DefaultView, so this is a copy of the visible
                // rows in view order. Renaming its columns to the captions leaves dtDocuments and
                // the grid unchanged.
                DataTable dtExcel = ((DataView)grdvwDocuments.DataSource).ToTable();
                for (int i = 0; i < grdvwDocuments.Columns.Count; i++)
                {
                    DataColumn dc = dtExcel.Columns[grdvwDocuments.Columns[i].FieldName];
                    // The null check skips grid columns with no matching table field, and columns
                    // without a caption keep their field name.
                    if (dc != null && grdvwDocuments.Columns[i].Caption != "")
                    {
                        dc.ColumnName = grdvwDocuments.Columns[i].Caption;
                    }
                }
                dtExcel.AcceptChanges();

                // The header table holds one column and four rows: company, report title, the
                // filter text from the last Show, and the date of the run.
                DataTable dtHeader = new DataTable();
                dtHeader.Columns.Add("Company Name", typeof(string));
                dtHeader.Rows.Add(GlobalVeriables.CompanyName);
                dtHeader.Rows.Add(lblReportName.Text);
                dtHeader.Rows.Add(lblRange.Text);
                dtHeader.Rows.Add(lblDate.Text);

                // The export helper reports success or failure as a bool; the listed rows go to a
                // sheet named "Documents" under the header rows.
                if (objGlobal.ExportDataToExcel(dtHeader, dtExcel, saveFileDialog1.FileName, "Documents", false))
                {
                    XtraMessageBox.Show("Repot exported to excel successfully.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private void barBtnPrintSetting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrintCustomizationOptions objPrintCustomizationOptions = new PrintCustomizationOptions();
                objPrintCustomizationOptions.ReportType = ReportType;
                objPrintCustomizationOptions.ReportName = ReportName;
                // Settings changed here take effect at the next print or preview, because
                // buildLink reads the saved settings again each time.
                objPrintCustomizationOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening print setting.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void barBtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
        }

        private void composLink_CreateInnerPageHeaderArea(object sender, CreateAreaEventArgs e)
        {
            // The four header lines are stacked at y = 0, 30, 55 and 75, and each rectangle's
            // height matches the gap to the next line. The filter line is 700 wide because it can
            // carry every range at once.
            TextBrick brickCompany_name = e.Graph.DrawString(lblcompName.Text, Color.Black, new RectangleF(0, 0, 500, 30), BorderSide.None);
            brickCompany_name.Font = new Font("Arial", 14, FontStyle.Bold);
            brickCompany_name.StringFormat = new BrickStringFormat(StringAlignment.Near);

            TextBrick brickReport_Name = e.Graph.DrawString(lblReportName.Text, Color.Black, new RectangleF(0, 30, 500, 25), BorderSide.None);
            brickReport_Name.Font = new Font("Arial", 12, FontStyle.Bold);
            brickReport_Name.StringFormat = new BrickStringFormat(StringAlignment.Near);

            TextBrick brickRange = e.Graph.DrawString(lblRange.Text, Color.Black, new RectangleF(0, 55, 700, 20), BorderSide.None);
            brickRange.Font = new Font("Arial", 8, FontStyle.Regular);
            brickRange.StringFormat = new BrickStringFormat(StringAlignment.Near);

            TextBrick brickDate = e.Graph.DrawString(lblDate.Text, Color.Black, new RectangleF(0, 75, 300, 20), BorderSide.None);
            brickDate.Font = new Font("Arial", 10, FontStyle.Regular);
            brickDate.StringFormat = new BrickStringFormat(StringAlignment.Near);
        }

        private void composLink_CreateInnerPageFooterArea(object sender, CreateAreaEventArgs e)
        {
            // The company and VAT numbers sit side by side in 300-wide boxes starting at x = 1 and
            // x = 301.
            TextBrick brickCompRegNo = e.Graph.DrawString(lblCompRegNo.Visible ? lblCompRegNo.Text : "", Color.Black, new RectangleF(1, 1, 300, 20), BorderSide.None);
            brickCompRegNo.Font = new Font("Arial", 10, FontStyle.Regular);
            brickCompRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);

            TextBrick brickVatRegNo = e.Graph.DrawString(lblVatRegNo.Visible ? lblVatRegNo.Text : "", Color.Black, new RectangleF(301, 1, 300, 20), BorderSide.None);
            brickVatRegNo.Font = new Font("Arial", 10, FontStyle.Regular);
            brickVatRegNo.StringFormat = new BrickStringFormat(StringAlignment.Near);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                // GlobalVeriables.Exit holds a key code as text; if parsing it throws, the message
                // is shown and the key falls through to the base handling.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing report.", GlobalVeriables.CompanyName);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fills the document type list from the module's document master, "All" first.
        /// </summary>
        private void loadDocTypes()
        {
            // Rows with an empty or null type are left out. Ordering by layout code first decides
            // which name is shown when a type appears more than once.
            DataSet dsDocTypes = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text,
                "SELECT strDocType, strDocName FROM " + docMasterTable + " WHERE ISNULL(strDocType, '') <> '' ORDER BY strLayoutCode, strDocType");
            cboDocType.Properties.Items.Clear();
            docTypeCodes.Clear();
            cboDocType.Properties.Items.Add("All");
            foreach (DataRow dr in dsDocTypes.Tables[0].Rows)
            {
                string code = dr["strDocType"].ToString().Trim();
                // A type code listed again, for example under another layout code, is skipped, so
                // each type appears once with the name from its first row.
                if (docTypeCodes.Contains(code))
                {
                    continue;
                }
                docTypeCodes.Add(code);
                cboDocType.Properties.Items.Add(dr["strDocName"].ToString().Trim() + " (" + code + ")");
            }
            // Index 0 is "All", and each later index i maps to docTypeCodes[i - 1]; loadReport
            // relies on that offset.
            cboDocType.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens the customer (or for purchase documents the supplier) search and returns the
        /// code picked, or "" when none.
        /// </summary>
        private string searchAccount()
        {
            string code = "";
            // The search form reads these static flags to choose customer or supplier codes; every
            // flag set here is cleared again before returning.
            if (GlobalVeriables.ModuleType != "PO")
            {
                SearchProduct.isCustomerCode = true;
            }
            else
            {
                SearchProduct.IsSupplierCode = true;
            }
            SearchProduct.IsStockReport = true;
            SearchProduct frmSearchProduct = new SearchProduct();
            frmSearchProduct.ShowDialog();
            // The search form hands back the picked code through
            // GlobalVeriables.dorrevikAttachmentCode; a null or blank value means no pick.
            if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.Trim() != "")
            {
                code = GlobalVeriables.dorrevikAttachmentCode.Trim();
            }
            // The shared globals and flags are reset so the next search, from this form or any
            // other, does not start with this pick or this mode.
            GlobalVeriables.searchItem = String.Empty;
            GlobalVeriables.dorrevikAttachmentCode = String.Empty;
            GlobalVeriables.dorrevikAttachmentDesc = "";
            SearchProduct.isCustomerCode = false;
            SearchProduct.IsSupplierCode = false;
            SearchProduct.IsStockReport = false;
            return code;
        }

        /// <summary>
        /// Reads a period typed as "PP/YYYY" into year * 100 + period, the key the range
        /// compares. Returns false for text that is not a period.
        /// </summary>
        private static bool parsePeriod(string text, out int periodKey)
        {
            periodKey = 0;
            // The slash must come after at least one character. "3/2024" gives slash = 1, period =
            // 3 and year = 2024, while "/2024", "2024" and "0/2024" return false.
            int slash = text.IndexOf('/');
            int period, year;
            if (slash <= 0 || !int.TryParse(text.Substring(0, slash), out period) || !int.TryParse(text.Substring(slash + 1), out year) || period < 1)
            {
                return false;
            }
            // "3/2024" gives 2024 * 100 + 3 = 202403, so keys compare first by year and then by
            // period, and 12/2023 (202312) sorts before 1/2024 (202401).
            periodKey = year * 100 + period;
            return true;
        }

        private bool hasRows()
        {
            // dtDocuments is replaced by each Show, so this checks the last listing rather than
            // any rows filtered in the grid.
            if (dtDocuments.Rows.Count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the filter from the form, reads the documents and binds them to the grid.
        /// </summary>
        private void loadReport()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            string condition = "";
            string range = "";

            // The combo's index minus one points into docTypeCodes because "All" is at index 0.
            // The range text collects each applied filter, two spaces apart, for the header and
            // the export.
            if (cboDocType.SelectedIndex > 0)
            {
                condition += " AND H.strDocType = @DocType";
                parameters.Add(new SqlParameter("@DocType", docTypeCodes[cboDocType.SelectedIndex - 1]));
                range += "Document Type: " + cboDocType.Text + "  ";
            }

            if (cboSelectBy.SelectedIndex == 0)
            {
                // The dates are checked only when both are set. Either bound can stay empty to
                // leave that side of the range open.
                if (datFromDate.EditValue != null && datToDate.EditValue != null &&
                    Convert.ToDateTime(datFromDate.EditValue).Date > Convert.ToDateTime(datToDate.EditValue).Date)
                {
                    XtraMessageBox.Show("From date must not be later than to date.", GlobalVeriables.CompanyName);
                    datFromDate.Focus();
                    return;
                }
                if (datFromDate.EditValue != null)
                {
                    // From dates are compared from midnight, so documents dated any time on the
                    // from day are included.
                    condition += " AND H.datDocDate >= @FromDate";
                    parameters.Add(new SqlParameter("@FromDate", Convert.ToDateTime(datFromDate.EditValue).Date));
                    range += "From Date: " + Convert.ToDateTime(datFromDate.EditValue).ToShortDateString() + "  ";
                }
                if (datToDate.EditValue != null)
                {
                    // The to date is moved to the next midnight and compared with "<". A to date
                    // of 31 January sends 1 February 00:00, so every time on the 31st is still
                    // included.
                    condition += " AND H.datDocDate < @ToDate";
                    parameters.Add(new SqlParameter("@ToDate", Convert.ToDateTime(datToDate.EditValue).Date.AddDays(1)));
                    range += "To Date: " + Convert.ToDateTime(datToDate.EditValue).ToShortDateString() + "  ";
                }
            }
            else
            {
                // A key of 0 means the box was left empty, because a valid period is at least 1
                // and so gives a non-zero key for any non-negative year.
                int fromKey = 0, toKey = 0;
                if (txtFromPeriod.Text.Trim() != "" && !parsePeriod(txtFromPeriod.Text.Trim(), out fromKey))
                {
                    XtraMessageBox.Show("Enter the from period as period/year.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    return;
                }
                if (txtToPeriod.Text.Trim() != "" && !parsePeriod(txtToPeriod.Text.Trim(), out toKey))
                {
                    XtraMessageBox.Show("Enter the to period as period/year.", GlobalVeriables.CompanyName);
                    txtToPeriod.Focus();
                    return;
                }
                // Both periods have already been reduced to keys, so 12/2023 against 1/2024
                // compares 202312 with 202401 and passes.
                if (fromKey != 0 && toKey != 0 && fromKey > toKey)
                {
                    XtraMessageBox.Show("From period must not be later than to period.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    return;
                }
                if (fromKey != 0)
                {
                    // The header's year and period are combined the same way as parsePeriod, and
                    // missing values count as 0, so those documents fall below any from period.
                    condition += " AND (ISNULL(H.intYearNo, 0) * 100 + ISNULL(H.intPeriod, 0)) >= @FromPeriod";
                    parameters.Add(new SqlParameter("@FromPeriod", fromKey));
                    range += "From Period: " + txtFromPeriod.Text.Trim() + "  ";
                }
                if (toKey != 0)
                {
                    condition += " AND (ISNULL(H.intYearNo, 0) * 100 + ISNULL(H.intPeriod, 0)) <= @ToPeriod";
                    parameters.Add(new SqlParameter("@ToPeriod", toKey));
                    range += "To Period: " + txtToPeriod.Text.Trim() + "  ";
                }
            }

            // Account bounds are inclusive and compared by SQL Server as strings under the
            // column's collation, so a code range means a range in sort order.
            if (txtFromAccount.Text.Trim() != "")
            {
                condition += " AND H.strInvAccCode >= @FromAccount";
                parameters.Add(new SqlParameter("@FromAccount", txtFromAccount.Text.Trim()));
                range += lblFromAccount.Text + ": " + txtFromAccount.Text.Trim() + "  ";
            }
            if (txtToAccount.Text.Trim() != "")
            {
                condition += " AND H.strInvAccCode <= @ToAccount";
                parameters.Add(new SqlParameter("@ToAccount", txtToAccount.Text.Trim()));
                range += lblToAccount.Text + ": " + txtToAccount.Text.Trim() + "  ";
            }
            // This check runs after the conditions are added, but returning here skips the query,
            // so the grid keeps the previous result.
            if (txtFromAccount.Text.Trim() != "" && txtToAccount.Text.Trim() != "" &&
                string.Compare(txtFromAccount.Text.Trim(), txtToAccount.Text.Trim(), StringComparison.OrdinalIgnoreCase) > 0)
            {
                XtraMessageBox.Show("From account must not be greater than to account.", GlobalVeriables.CompanyName);
                txtFromAccount.Focus();
                return;
            }

            // Status is held as N (Normal), H (On Hold) and C (Cancelled).
            if (cboStatus.SelectedIndex > 0)
            {
                // Index i of the status box maps to statusCodes[i], so 1 is N, 2 is H and 3 is C.
                // The empty entry at 0 is never sent because index 0 adds no filter.
                string[] statusCodes = { "", "N", "H", "C" };
                condition += " AND H.strDocStatus = @DocStatus";
                parameters.Add(new SqlParameter("@DocStatus", statusCodes[cboStatus.SelectedIndex]));
                range += "Status: " + cboStatus.Text + "  ";
            }

            // The type name comes from the master table, and MIN picks one name when a code has
            // several; the code itself is used when no master row exists. Period shows as
            // intPeriod/intYearNo, for example "3/2024". The base columns fall back to the
            // document's own totals when curHCDocValue is zero or null. Lines counts the detail
            // rows that share both the document number and type.
            string strQuery = "SELECT H.strSopDocNo AS DocNo, ISNULL((SELECT MIN(M.strDocName) FROM " + docMasterTable + " M WHERE M.strDocType = H.strDocType), H.strDocType) AS DocType, H.datDocDate AS DocDate, " +
                              "CAST(ISNULL(H.intPeriod, 0) AS varchar(4)) + '/' + CAST(ISNULL(H.intYearNo, 0) AS varchar(8)) AS Period, " +
                              "H.strInvAccCode AS AccCode, H.strInvAccName AS AccName, H.strCustOrderRef AS OrderRef, " +
                              "CASE H.strDocStatus WHEN 'N' THEN 'Normal' WHEN 'H' THEN 'On Hold' WHEN 'C' THEN 'Cancelled' ELSE ISNULL(H.strDocStatus, '') END AS DocStatus, " +
                              "H.strCurCode AS CurCode, ISNULL(H.curInvoiceTotal, 0) AS NetAmt, ISNULL(H.curVatTotal, 0) AS VatAmt, ISNULL(H.curDocValue, 0) AS DocValue, " +
                              // The entry screens keep home-currency totals only for foreign-currency documents (zero
                              // otherwise), where the document's own totals are already in the base currency.
                              "CASE WHEN ISNULL(H.curHCDocValue, 0) = 0 THEN ISNULL(H.curInvoiceTotal, 0) ELSE H.curHCInvoiceTotal END AS HCNetAmt, " +
                              "CASE WHEN ISNULL(H.curHCDocValue, 0) = 0 THEN ISNULL(H.curVatTotal, 0) ELSE ISNULL(H.curHCVatTotal, 0) END AS HCVatAmt, " +
                              "CASE WHEN ISNULL(H.curHCDocValue, 0) = 0 THEN ISNULL(H.curDocValue, 0) ELSE H.curHCDocValue END AS HCDocValue, " +
                              "(SELECT COUNT(*) FROM " + detTable + " D WHERE D.strSopDocNo = H.strSopDocNo AND D.strDocType = H.strDocType) AS LineCount " +
                              "FROM " + headTable + " H " +
                              "WHERE ISNULL(H.strSopDocNo, '') <> ''" + condition +
                              " ORDER BY H.strDocType, H.datDocDate, H.strSopDocNo";
            // Every value typed by the user reaches SQL only as a parameter; only the fixed table
            // names are joined into the text.
            DataSet dsDocuments = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strQuery, parameters.ToArray());
            dtDocuments = dsDocuments.Tables[0];
            // The filter text is set together with the rows, so print and export headers always
            // describe the rows they show.
            lblRange.Text = range.Trim();

            // The columns are cleared and regenerated from the new result's fields each run, so
            // setGridColumns always finds a fresh set named after the query's aliases.
            grdvwDocuments.Columns.Clear();
            grdDocuments.BeginUpdate();
            grdDocuments.DataSource = dtDocuments.DefaultView;
            grdDocuments.MainView.PopulateColumns();
            grdDocuments.EndUpdate();
            setGridColumns();

            // A query with no result still rebinds the grid, clearing the previous listing, before
            // this message is shown.
            if (dtDocuments.Rows.Count == 0)
            {
                XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
            }
        }

        private void setGridColumns()
        {
            // With 2 decimal places this gives "{0:N2}", the form used by the footer totals, while
            // the cells use the bare "N2".
            string money = "{0:N" + CurrencyDecimalPlaces.ToString() + "}";
            // Each row holds the field alias from the query, its caption and its width. Captions
            // for account and reference follow the module, and export reuses these captions as
            // column names.
            string[,] columns = {
                { "DocNo", "Document No.", "100" },
                { "DocType", "Document Type", "110" },
                { "DocDate", "Date", "80" },
                { "Period", "Period", "60" },
                { "AccCode", GlobalVeriables.ModuleType == "PO" ? "Supplier" : "Customer", "90" },
                { "AccName", "Name", "180" },
                { "OrderRef", GlobalVeriables.ModuleType == "PO" ? "Supplier Ref." : "Order Ref.", "100" },
                { "DocStatus", "Status", "70" },
                { "CurCode", "Currency", "60" },
                { "NetAmt", "Net", "90" },
                { "VatAmt", "VAT", "90" },
                { "DocValue", "Total", "90" },
                { "HCNetAmt", "Base Net", "90" },
                { "HCVatAmt", "Base VAT", "90" },
                { "HCDocValue", "Base Total", "90" },
                { "LineCount", "Lines", "50" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                // Columns are looked up by the query's aliases, so renaming an alias in the SELECT
                // without renaming it here leaves no column to configure.
                DevExpress.XtraGrid.Columns.GridColumn col = grdvwDocuments.Columns[columns[i, 0]];
                col.Caption = columns[i, 1];
                col.Width = Convert.ToInt32(columns[i, 2]);
                col.OptionsColumn.AllowEdit = false;
            }
            grdvwDocuments.Columns["DocDate"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            grdvwDocuments.Columns["DocDate"].DisplayFormat.FormatString = "d";
            // Document currency columns are formatted but have no footer total.
            foreach (string field in new string[] { "NetAmt", "VatAmt", "DocValue", "HCNetAmt", "HCVatAmt", "HCDocValue" })
            {
                grdvwDocuments.Columns[field].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                grdvwDocuments.Columns[field].DisplayFormat.FormatString = "N" + CurrencyDecimalPlaces.ToString();
            }
            // Only the base currency columns are totalled; documents in different currencies do
            // not add up.
            foreach (string field in new string[] { "HCNetAmt", "HCVatAmt", "HCDocValue" })
            {
                // Clearing first keeps one Sum per column, even though the columns were just
                // regenerated.
                grdvwDocuments.Columns[field].Summary.Clear();
                grdvwDocuments.Columns[field].Summary.Add(new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, field, money));
            }
            grdvwDocuments.OptionsView.ShowFooter = true;
            grdvwDocuments.OptionsBehavior.Editable = false;
        }

        /// <summary>
        /// The grid in a landscape A4 composite link with the report's header and footer, using
        /// the print settings saved for this report when there are any.
        /// </summary>
        private CompositeLink buildLink()
        {
            // The grid's link gets its own printing system, and the composite link that is printed
            // has a separate one.
            PrintingSystem printingSystem1 = new PrintingSystem();
            PrintableComponentLink link1 = new PrintableComponentLink(printingSystem1);
            CompositeLink composLink = new CompositeLink(new PrintingSystem());
            composLink.CreateInnerPageHeaderArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageHeaderArea);
            composLink.CreateInnerPageFooterArea += new DevExpress.XtraPrinting.CreateAreaEventHandler(composLink_CreateInnerPageFooterArea);
            composLink.Margins.Top = 20;
            composLink.Margins.Bottom = 20;
            composLink.Margins.Left = 20;
            composLink.Margins.Right = 20;
            composLink.Landscape = true;

            dsPrintSetting = objGlobal.getPrintCustomization(ReportType, ReportName);
            // Saved settings replace both the default landscape setting and the 20-unit margins;
            // without a saved row those defaults stay.
            if (dsPrintSetting != null && dsPrintSetting.Tables[0].Rows.Count > 0)
            {
                // A stored orientation of 0 means landscape, and any other value prints portrait.
                composLink.Landscape = Convert.ToInt32(dsPrintSetting.Tables[0].Rows[0]["Orientation"]) == 0;
                // Stored margins are multiplied by 100 and rounded to an int, so a stored 0.5
                // becomes 50 in the link's margin units.
                composLink.Margins.Left = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["LeftMargin"]) * 100);
                composLink.Margins.Right = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["RightMargin"]) * 100);
                composLink.Margins.Top = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["TopMargin"]) * 100);
                composLink.Margins.Bottom = Convert.ToInt32(Convert.ToDecimal(dsPrintSetting.Tables[0].Rows[0]["BottomMargin"]) * 100);
            }

            composLink.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // The link prints the grid control, so the printed rows, columns, formats and footer
            // totals are those the grid shows at that moment.
            link1.Component = grdDocuments;
            printingSystem1.ShowMarginsWarning = false;
            composLink.Links.Add(link1);
            return composLink;
        }

        #endregion
    }
}
