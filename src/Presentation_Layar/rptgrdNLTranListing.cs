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
    /// Customisable grid of the nominal transaction listing. NLTranReportFilter builds the rows
    /// and the range text (lblStatus) and shows the form; Filter returns to it.
    /// </summary>
    public partial class rptgrdNLTranListing : ReportGridForm
    {
        /// <summary>
        /// The listing rows, set before ShowDialog.
        /// </summary>
        public DataTable dtData;
        public bool IsShowGridLines;
        /// <summary>
        /// True for the foreign-currency transaction listing: the title says so and the FC
        /// columns, which mix currencies, get no footer totals.
        /// </summary>
        public bool isFromFCTransactionListing;

        public rptgrdNLTranListing()
        {
            InitializeComponent();
            ExcelSheetName = "Transaction Listing";
        }

        private void rptgrdNLTranListing_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                ReportName = isFromFCTransactionListing ? "FC Transaction Listing" : "Transaction Listing";
                GlobalVeriables.FormName = "NLTransactionList";
                PdfFileName = GlobalVeriables.ModuleType + "_NLTransactionList";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = (isFromFCTransactionListing ? "Foreign Currency Transaction Listing" : "Nominal Transaction Listing") + " - Customisable Report";
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtData ?? new DataTable();
                bindGrid(dt, IsShowGridLines, new string[0], new string[] { "Exch Rate", "Debit(FC)", "Credit(FC)" });
                if (isFromFCTransactionListing)
                {
                    // Each currency's "Currency Total" row repeats its lines' amounts, so the
                    // footer adds up the lines alone.
                    grdVwReport.CustomSummaryCalculate += grdVwReport_CustomSummaryCalculate;
                    foreach (string column in new string[] { "Debit", "Credit" })
                    {
                        if (grdVwReport.Columns[column] != null)
                            grdVwReport.Columns[column].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, "{0:n2}");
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

        private void grdVwReport_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                e.TotalValue = 0m;
            else if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate && e.FieldValue is decimal
                && !Convert.ToString(e.GetValue("Jrnl")).StartsWith("Currency Total"))
                e.TotalValue = (decimal)e.TotalValue + (decimal)e.FieldValue;
        }
    }
}
