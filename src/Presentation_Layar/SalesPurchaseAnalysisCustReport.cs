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
    public partial class SalesPurchaseAnalysisCustReport : ReportGridForm
    {
        /// <summary>
        /// Set by the customised analysis form before ShowDialog: the result table, the three
        /// sort columns (the first one groups the rows) and the four value columns to total.
        /// </summary>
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
            ExcelSheetName = "Analysis";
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
                    // The value columns Value1..Value4 carry the chosen figure as their caption.
                    if (dtReport.Columns.Contains(col.FieldName))
                        col.Caption = dtReport.Columns[col.FieldName].Caption;
                    if (dtReport.Columns.Contains(col.FieldName) && (dtReport.Columns[col.FieldName].DataType == typeof(decimal) || dtReport.Columns[col.FieldName].DataType == typeof(double)))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        col.DisplayFormat.FormatString = "n2";
                    }
                }
                // Amounts in several currencies do not add up, so totals are left out then.
                // The chosen figures are held in Value1..Value4, a Variance in its own column.
                string[] values = new string[] { showValue1, showValue2, showValue3, showValue4 };
                if (!isMultiCurr)
                {
                    for (int i = 0; i < values.Length; i++)
                    {
                        string strValue = values[i] == "Variance" ? "Variance" : "Value" + (i + 1);
                        if (values[i] != null && values[i].Trim() != "" && grdVwReport.Columns[strValue] != null && dtReport.Columns.Contains(strValue) && isNumeric(dtReport.Columns[strValue].DataType))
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

        /// <summary>
        /// Print settings are kept under the report's form name, the detailed sales or purchase
        /// analysis.
        /// </summary>
        protected override string PrintSettingName
        {
            get { return GlobalVeriables.FormName; }
        }
    }
}
