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
    /// Allocation break-up of a sales or purchase ledger entry: the rows that the activity,
    /// ledger card, audit trail and transaction listing screens build for it.
    /// </summary>
    public partial class rptCustomActivityGrid : ReportGridForm
    {
        DataTable dtActivity;
        /// <summary>
        /// True when opened from the transaction zoom itself; double-clicking a row then does
        /// not open another zoom of the same entry.
        /// </summary>
        public bool isFromZoomForm;

        public rptCustomActivityGrid(DataTable dtActivityData)
        {
            InitializeComponent();
            ExcelSheetName = "Allocation Break-up";
            dtActivity = dtActivityData;
        }

        private void rptCustomActivityGrid_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "ActivityBreakup";
                // Mailed as the payment details the mail dialog knows.
                GlobalVeriables.FormName = "PaymentActivityDetails";
                PdfFileName = GlobalVeriables.ModuleType + "_PaymentDetails";
                bool isPL = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                lblReportHeader.Text = (isPL ? "Supplier" : "Customer") + " Allocation Break-up";
                // The first column holds the account code, so the status names it.
                if (dtActivity.Rows.Count > 0)
                {
                    lblStatus.Text = dtActivity.Columns[0].ColumnName + " : " + dtActivity.Rows[0][0].ToString();
                }
                grdReport.DataSource = dtActivity;
                grdVwReport.PopulateColumns();
                setNumericColumns("Net Amount", "VAT Amount", "Allocated");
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
        /// An invoice or credit note row opens the transaction zoom, as the activity tab does.
        /// </summary>
        private void grdVwReport_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (isFromZoomForm || grdVwReport.FocusedRowHandle < 0)
                {
                    return;
                }
                DataRow dr = grdVwReport.GetDataRow(grdVwReport.FocusedRowHandle);
                if (dr == null || !dtActivity.Columns.Contains("Entry No.") || !dtActivity.Columns.Contains("Type"))
                {
                    return;
                }
                string docType = dr["Type"].ToString().Trim();
                if (docType != "INV" && docType != "CSN" && docType != "CRN")
                {
                    return;
                }
                decimal entryNo = Convert.ToDecimal(dr["Entry No."]);
                bool isPL = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                string strSql = "select curNlJrnlNo, strInvDocRef from " + (isPL ? "tblPLTranHeader" : "tblTranHeader") + " where curSLJrnlNo=@EntryNo";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSql, new SqlParameter("@EntryNo", entryNo));
                decimal jrnlNo = 0;
                string docNo = "";
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["curNlJrnlNo"].ToString() != "")
                        jrnlNo = Convert.ToDecimal(ds.Tables[0].Rows[0]["curNlJrnlNo"]);
                    docNo = ds.Tables[0].Rows[0]["strInvDocRef"].ToString().Trim();
                }
                ZoomSLForm objZoom = new ZoomSLForm(entryNo, docType, jrnlNo, docNo);
                objZoom.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening transaction.", GlobalVeriables.CompanyName);
            }
        }
    }
}
