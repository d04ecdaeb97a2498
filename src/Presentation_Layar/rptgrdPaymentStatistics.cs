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
    /// Payment statistics: how long the accounts took to pay, with the average days and the shares
    /// paid within 30, 60 and over 61 days and after the due date.
    /// </summary>
    public partial class rptgrdPaymentStatistics : ReportGridForm
    {
        /// <summary>
        /// The statistics option form fills dtReport and the statistic labels before ShowDialog.
        /// </summary>
        public DataTable dtReport;

        public rptgrdPaymentStatistics()
        {
            InitializeComponent();
            ExcelSheetName = "Payment Statistics";
        }

        private void rptgrdPaymentStatistics_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "PaymentStatistics";
                // The caller puts its title in lblReportHeader; the status line repeats the
                // figures so that they print with the grid.
                lblStatus.Text = lblAvgCaption.Text + " " + lblAvarageDays.Text + "   " + lbl30Caption.Text + " " + lbl30Days.Text + "   " +
                    lbl60Caption.Text + " " + lbl60Days.Text + "   " + lbl61Caption.Text + " " + lbl61Days.Text + "   " + lblDueCaption.Text + " " + lblDueDays.Text;
                grdReport.DataSource = dtReport;
                grdVwReport.PopulateColumns();
                setNumericColumns("DiffDays", "DueDiff");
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
    }
}
