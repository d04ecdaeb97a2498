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
    /// Control account and trial balance comparison: for each period and ledger, the control
    /// account figures beside the trial balance figures and their difference. ControlTBFilter
    /// builds the rows and shows the form; Filter returns to it. ControlAccountOptionForm shows
    /// the sales or purchase control account per period in it too.
    /// </summary>
    public partial class ControlTBReport : ReportGridForm
    {
        /// <summary>
        /// Set before ShowDialog: the rows, the period range text and the report title.
        /// </summary>
        public DataTable dtReport;
        public string datePeriod = "";

        public ControlTBReport()
        {
            InitializeComponent();
            ExcelSheetName = "Control TB";
        }

        private void ControlTBReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = "NL";
                if (ReportName == "")
                {
                    ReportName = "Control and Trial Balance Report";
                }
                // E-mail finds the PDF by these names: the control account report, or the
                // control account summary against the trial balance.
                bool isControlAccount = dtReport != null && dtReport.Columns.Contains("Opening Balance");
                GlobalVeriables.FormName = isControlAccount ? "ControlAccount" : "Control Account Summary";
                PdfFileName = GlobalVeriables.ModuleType + (isControlAccount ? "ControlAccount" : "_ControlAccountSummary");

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = ReportName;
                lblStatus.Text = datePeriod;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataTable dt = dtReport ?? new DataTable();
                // The control/trial balance figures come as text, one block of ledgers per
                // period, and get no footer. The control account report's movements are numbers
                // and are totalled; its balances are not.
                bindGrid(dt, true, new string[0], new string[] { "Opening Balance", "Closing Balance" });
                foreach (string colName in new string[] { "Control Debit", "Control Credit", "TB Debit", "TB Credit", "Difference" })
                {
                    if (grdVwReport.Columns[colName] != null)
                    {
                        grdVwReport.Columns[colName].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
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
    }
}
