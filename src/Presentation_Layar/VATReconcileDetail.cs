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
    public partial class VATReconcileDetail : ReportGridForm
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

        public VATReconcileDetail()
        {
            InitializeComponent();
            ReportType = "NL";
            ReportName = "VATReconcileDetail";
            ExcelSheetName = "VAT Return Detail";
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

        /// <summary>
        /// The return's box figures from the report header table, one per line.
        /// </summary>
        protected override string[] figureLines()
        {
            return new string[] { lblBoxes1.Text, lblBoxes2.Text, lblBoxes3.Text };
        }
    }
}
