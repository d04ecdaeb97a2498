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
    /// Customisable grid of the trial balance: opening, current and closing debit and credit of
    /// each account, as rptgrdTrailBalanceOptionForm builds them. With sub totals the rows
    /// already hold the group totals and the gross total, so the footer stays empty.
    /// </summary>
    public partial class rptgrdTrailBalanceReport : ReportGridForm
    {
        /// <summary>
        /// Set before ShowDialog by the trial balance options.
        /// </summary>
        public DataTable dtReport;
        public string FormName = "";
        public bool IsSubTotal;
        /// <summary>
        /// The heading line: "Till Period : pp/yyyy" or "As at Date : date".
        /// </summary>
        public string datePeriod = "";
        /// <summary>
        /// "Period" or "Date": what the report runs up to; PeriodCheck and DateCheck say the same.
        /// </summary>
        public string SubName = "";
        public bool PeriodCheck;
        public bool DateCheck;
        public string Period = "";
        public string Date = "";

        public rptgrdTrailBalanceReport()
        {
            InitializeComponent();
            ExcelSheetName = "Trial Balance";
        }

        private void rptgrdTrailBalanceReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                if (ReportName == "")
                {
                    ReportName = "Trial Balance";
                }
                GlobalVeriables.FormName = "Trial Balance Report";
                PdfFileName = GlobalVeriables.ModuleType + "_TrailBalanceReport";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = (FormName != "" ? FormName : ReportName) + " - Customisable Report";
                // The caller sets datePeriod for both choices; the period or date alone is the
                // fallback when it is left empty.
                if (datePeriod != "")
                {
                    lblStatus.Text = datePeriod;
                }
                else if (PeriodCheck)
                {
                    lblStatus.Text = "Till Period : " + Period;
                }
                else if (DateCheck)
                {
                    lblStatus.Text = "As at Date : " + Date;
                }
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtReport ?? new DataTable();
                string[] amountCols = new string[] { "OpeningDr", "OpeningCr", "CurrentDr", "CurrentCr", "ClosingDr", "ClosingCr" };
                bindGrid(dt, true, new string[] { "Group" }, IsSubTotal ? amountCols : new string[0]);
                string[] captions = new string[] { "Opening Debit", "Opening Credit", SubName == "Date" ? "Current Debit" : "Period Debit", SubName == "Date" ? "Current Credit" : "Period Credit", "Closing Debit", "Closing Credit" };
                for (int i = 0; i < amountCols.Length; i++)
                {
                    if (grdVwReport.Columns[amountCols[i]] != null)
                    {
                        grdVwReport.Columns[amountCols[i]].Caption = captions[i];
                    }
                }
                if (grdVwReport.Columns["Code"] != null)
                {
                    grdVwReport.Columns["Code"].Caption = "Account";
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
    }
}
