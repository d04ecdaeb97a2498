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
    /// Summary sales or purchase analysis: the table built by the summary analysis option form,
    /// by period range, year range or period summary, shown as a grid that prints and exports.
    /// </summary>
    public partial class SalesAnalysisReportJalrozo : ReportGridForm
    {
        /// <summary>
        /// The summary analysis option form sets these statics before ShowDialog, so each run
        /// replaces the values of the previous one. dsGridList holds the finished table: the
        /// label columns first (column1, column2), then one amount column per period or year
        /// of dsPeriod, or the chosen amount columns (column1 to column3) for a period summary.
        /// </summary>
        public static DataSet dsGridList;
        public static DataSet dsPeriod;
        public static string grpLevel = "";
        public static string labelNames = "";
        public static string groupByFilter1 = "";
        public static string groupByFilter2 = "";
        public new static string ReportName = "";
        public static string FormName = "";
        public static string Range = "";
        public static string ChildReportName = "";
        public static string column1 = "";
        public static string column2 = "";
        public static string column3 = "";
        /// <summary>
        /// Names the option form that Filter opens again.
        /// </summary>
        public string FormFilter = "";

        public SalesAnalysisReportJalrozo()
        {
            InitializeComponent();
            ExcelSheetName = "Summary Analysis";
        }

        private void SalesAnalysisReportJalrozo_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                // Print settings are kept per module and per kind of summary.
                ReportType = GlobalVeriables.ModuleType;
                // SendMailDialogForm attaches ModuleType + "_" + the form name without spaces.
                GlobalVeriables.FormName = FormName;
                PdfFileName = GlobalVeriables.ModuleType + "_" + FormName.Replace(" ", "");
                this.Text = FormName;
                lblReportHeader.Text = SalesAnalysisReportJalrozo.ReportName;
                // The status line names the grouping levels and the ranges that were left open.
                lblStatus.Text = (grpLevel.Trim() != "" ? "Group by " + grpLevel.Trim() + "   " : "") + labelNames;

                DataTable dtReport = dsGridList.Tables[0].Copy();
                grdReport.DataSource = dtReport;
                grdVwReport.PopulateColumns();
                setNumericColumns();
                // The option form already adds the total rows, so the footer totals are left out.
                foreach (DevExpress.XtraGrid.Columns.GridColumn col in grdVwReport.Columns)
                {
                    col.Summary.Clear();
                }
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

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                // Only the summary option form opens this report.
                if (FormFilter == "SalesAnalysisSummaryOptions")
                {
                    SalesAnalysisSummaryOption frmOptions = new SalesAnalysisSummaryOption();
                    frmOptions.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Print settings are kept under the name of the analysis the caller chose.
        /// </summary>
        protected override string PrintSettingName
        {
            get { return ChildReportName; }
        }
    }
}
