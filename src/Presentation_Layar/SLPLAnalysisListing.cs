/*
 * Builds a read-only report grid of one analysis list from the sales or purchase ledger, limited
 * to an inclusive code range. Load sets the headers from the company, module and analysis type,
 * fetches rows through SLCustList.getSLPLAnalysisDetails, copies them sorted and trimmed into a
 * table whose columns depend on the type, and binds that table. The filter button closes the
 * report and opens SLPLAnlaysisOptions for the same type.
 */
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
    /// Listing of the sales or purchase analysis codes, product groups or classifications of one
    /// type between two codes. The ledger follows GlobalVeriables.ModuleType through SLCustList.
    /// </summary>
    public partial class SLPLAnalysisListing : ReportGridForm
    {
        /// <summary>
        /// Set by SLPLAnlaysisOptions before ShowDialog: the analysis type (LA, PG or CC) and
        /// the inclusive code range.
        /// </summary>
        public string analysisType = "";
        public string fromAnalCode = "";
        public string toAnalCode = "";
        SLCustList objSLPL = new SLCustList();

        public SLPLAnalysisListing()
        {
            InitializeComponent();
            ExcelSheetName = "Analysis Listing";
        }

        private void SLPLAnalysisListing_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "Analysis Listing";
                GlobalVeriables.FormName = "Analysis Listing";
                // Example: module "PL" gives "PL_AnalysisListingReport".
                PdfFileName = GlobalVeriables.ModuleType + "_AnalysisListingReport";

                string strList;
                // The ledger follows the module, not the analysis type, so a PO module is titled
                // as purchase.
                bool isPL = GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO";
                // Any type other than LA and PG, including an empty one, gets the classification
                // title.
                if (analysisType == "LA")
                    strList = isPL ? "Purchase Analysis Codes" : "Sales Analysis Codes";
                else if (analysisType == "PG")
                    strList = isPL ? "Purchase Product Groups" : "Sales Product Groups";
                else
                    strList = isPL ? "Supplier Classification" : "Customer Classification";

                lblCompany.Text = GlobalVeriables.CompanyName;
                lblReportHeader.Text = strList + " Listing - Standard Report";
                lblStatus.Text = "Code from " + fromAnalCode + " to " + toAnalCode;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataSet ds = objSLPL.getSLPLAnalysisDetails(analysisType, fromAnalCode, toAnalCode);
                DataTable dtList = new DataTable();
                dtList.Columns.Add("Code", typeof(string));
                dtList.Columns.Add("Description", typeof(string));
                // Classifications carry no nominal account, so that column is left out for them.
                bool isShowNL = analysisType == "LA" || analysisType == "PG";
                if (isShowNL)
                {
                    dtList.Columns.Add("NL Account", typeof(string));
                }
                // The empty filter keeps every returned row and the sort expression orders them by
                // code whatever order the query returned; values are trimmed before display.
                foreach (DataRow dr in ds.Tables[0].Select("", "strAnalCode"))
                {
                    DataRow row = dtList.NewRow();
                    row["Code"] = dr["strAnalCode"].ToString().Trim();
                    row["Description"] = dr["strAnalDesc"].ToString().Trim();
                    if (isShowNL)
                    {
                        row["NL Account"] = dr["strNLAccCode"].ToString().Trim();
                    }
                    dtList.Rows.Add(row);
                }
                grdReport.DataSource = dtList;
                // Columns are regenerated because the table's column set varies with the type.
                grdVwReport.PopulateColumns();
                grdVwReport.BestFitColumns();
                // The empty grid stays on screen after the message.
                if (dtList.Rows.Count == 0)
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

        private void barBtnFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
                // The options form receives the current type so it opens on the same list; this
                // report is already closed and disposed by then.
                SLPLAnlaysisOptions frmOptions = new SLPLAnlaysisOptions();
                frmOptions.analType = analysisType;
                frmOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }
    }
}
