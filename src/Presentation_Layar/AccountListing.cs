/*
 * Lists the nominal accounts between two codes. On load it fetches them through
 * NLReportQueries.getAccCodeList, copies six trimmed columns into a display table sorted by
 * account code, and binds that table straight to the grid. The filter button closes this form and
 * reopens AccountOptions with the current range filled in, so changing the range always means a
 * new listing form. Load errors and filter errors each show their own generic message.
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
    /// Nominal account listing: the accounts of tblAccountMaster between two codes, with their
    /// group and currency, as a grid that prints, exports and mails like the other listings.
    /// </summary>
    public partial class AccountListing : ReportGridForm
    {
        /// <summary>
        /// The range set by AccountOptions before ShowDialog; both ends are nominal account
        /// codes and both are included.
        /// </summary>
        public string fromAcCode = "";
        /// <summary>
        /// Paired with fromAcCode. Both are read only on load and when handing the range back to
        /// AccountOptions.
        /// </summary>
        public string toAccCode = "";
        NLReportQueries objNLReportQueries = new NLReportQueries();

        public AccountListing()
        {
            InitializeComponent();
            ExcelSheetName = "Account Listing";
        }

        private void AccountListing_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                ReportType = GlobalVeriables.ModuleType;
                ReportName = "AccountListing";
                // SendMailDialogForm attaches the file named after FormName.
                GlobalVeriables.FormName = "AccountListing";
                PdfFileName = GlobalVeriables.ModuleType + "_AccountListingReport";

                lblCompany.Text = GlobalVeriables.CompanyName;
                // The header shows the codes exactly as set, including empty strings.
                lblStatus.Text = "Account from " + fromAcCode + " to " + toAccCode;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();

                DataSet ds = objNLReportQueries.getAccCodeList(fromAcCode, toAccCode);
                DataTable dtList = new DataTable();
                dtList.Columns.Add("Account Code", typeof(string));
                dtList.Columns.Add("Account Name", typeof(string));
                dtList.Columns.Add("Group Code", typeof(string));
                dtList.Columns.Add("Group Name", typeof(string));
                dtList.Columns.Add("Currency", typeof(string));
                dtList.Columns.Add("Currency Description", typeof(string));
                // Sorted in memory by the account code column, so row order does not depend on the
                // query.
                foreach (DataRow dr in ds.Tables[0].Select("", "strNLAccCode"))
                {
                    // Values are added by position, so this order must match the column adds
                    // above.
                    dtList.Rows.Add(dr["strNLAccCode"].ToString().Trim(), dr["strNLAccName"].ToString().Trim(), dr["strGroupcode"].ToString().Trim(),
                        dr["strGroupName"].ToString().Trim(), dr["strCurCode"].ToString().Trim(), dr["StrCurDesc"].ToString().Trim());
                }
                // Binds directly rather than through bindGrid, so columns are generated from the
                // table and then sized to their content.
                grdReport.DataSource = dtList;
                grdVwReport.PopulateColumns();
                grdVwReport.BestFitColumns();
                // An empty range still binds an empty grid before the message appears.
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
                // The option form opens again with this range filled in.
                this.Close();
                // The range fields are plain fields and stay readable after Dispose. They are
                // copied into the new options form next.
                this.Dispose();
                AccountOptions frmOptions = new AccountOptions();
                frmOptions.frmAccCode = fromAcCode;
                frmOptions.toAccCode = toAccCode;
                // Modal, so this handler returns only after the options form, and any listing it
                // opens, is closed.
                frmOptions.ShowDialog();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading filter.", GlobalVeriables.CompanyName);
            }
        }
    }
}
