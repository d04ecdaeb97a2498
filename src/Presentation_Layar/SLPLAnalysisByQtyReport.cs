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
    public partial class SLPLAnalysisByQtyReport : ReportGridForm
    {
        /// <summary>
        /// Set by the analysis option form before ShowDialog. dtReport holds one row per group
        /// (groupByField1, groupByField2), one column per period of dsPeriods ("Periods"), a
        /// Total, and the IsTotal and IsMargin flags of the subtotal and margin rows.
        /// </summary>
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
            ExcelSheetName = "Analysis";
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
