/*
 * Builds the Auto Payment List when the form loads, using the static parameters that the caller
 * sets before opening it. The load handler fetches the selected items through the PLProperties
 * field and drops rows from other currencies. It copies each remaining row into a fixed-column
 * table, so the grid layout does not depend on the query's column set. It then binds the table to
 * the grid, groups it by supplier account and totals discount and payment per group. PAYSettDate
 * appears only in the status line; it is not passed to the query.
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
    /// List of the purchase ledger items selected by the automatic payment run, per supplier,
    /// with the payment and settlement discount of each.
    /// </summary>
    public partial class AutoPaymentListReport : ReportGridForm
    {
        /// <summary>
        /// The automatic payment run sets these statics before ShowDialog: the invoice date up
        /// to which items were selected, the settlement date, the supplier and priority ranges
        /// and the currency.
        /// </summary>
        public static string INVDate = "";
        public static string PAYSettDate = "";
        public static string SupplierFrom = "";
        public static string SupplierTo = "";
        /// <summary>
        /// Because these are static, they keep their last values between openings; any caller that
        /// leaves the priority bounds unset passes 0 to the query.
        /// </summary>
        public static int PriorityFrom;
        public static int PriorityTo;
        public static string Currency = "";
        /// <summary>
        /// The only data source here; get_ReportData returns a DataSet whose first table holds the
        /// items.
        /// </summary>
        PLProperties PL = new PLProperties();

        public AutoPaymentListReport()
        {
            InitializeComponent();
            ExcelSheetName = "Auto Payment List";
        }

        private void AutoPaymentListReport_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                GlobalVeriables.CompanyName = objGLobal.getCompName(GlobalVeriables.CompanyId);
                lblCompany.Text = GlobalVeriables.CompanyName;
                lblDate.Text = "Date:" + DateTime.Now.ToShortDateString();
                ReportType = "PL";
                ReportName = "AutoPaymentList";
                GlobalVeriables.FormName = "Selected Payment Listing";
                PdfFileName = GlobalVeriables.ModuleType + "_AutoPaymentReport";
                // An empty supplier bound is shown as open-ended, so SupplierFrom "" and
                // SupplierTo "S100" read "Supplier from first to S100".
                lblStatus.Text = "Supplier from " + (SupplierFrom == "" ? "first" : SupplierFrom) + " to " + (SupplierTo == "" ? "last" : SupplierTo) +
                    ", priority " + PriorityFrom + " to " + PriorityTo + ", currency " + Currency +
                    ", invoices due by " + INVDate + ", settlement by " + PAYSettDate;

                // The selected items, one row per transaction, as the payment run marked them.
                DataSet ds = PL.get_ReportData(INVDate, SupplierFrom, SupplierTo, PriorityFrom, PriorityTo, Currency);
                DataTable dtList = new DataTable();
                dtList.Columns.Add("Account", typeof(string));
                dtList.Columns.Add("Name", typeof(string));
                dtList.Columns.Add("Method", typeof(string));
                dtList.Columns.Add("Type", typeof(string));
                dtList.Columns.Add("Invoice Date", typeof(DateTime));
                dtList.Columns.Add("Due Date", typeof(DateTime));
                dtList.Columns.Add("Reference", typeof(string));
                dtList.Columns.Add("Description", typeof(string));
                dtList.Columns.Add("Currency", typeof(string));
                dtList.Columns.Add("Amount Due", typeof(decimal));
                dtList.Columns.Add("Outstanding", typeof(decimal));
                dtList.Columns.Add("Discount", typeof(decimal));
                dtList.Columns.Add("Payment", typeof(decimal));
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Only the chosen currency's suppliers take part in the run.
                    if (Currency != "" && dr["Currency"].ToString().Trim() != "" && dr["Currency"].ToString().Trim() != Currency)
                        continue;
                    DataRow row = dtList.NewRow();
                    row["Account"] = dr["Account"].ToString().Trim();
                    row["Name"] = dr["Name"].ToString().Trim();
                    row["Method"] = dr["PaymentMethod"].ToString().Trim();
                    row["Type"] = dr["strSecondDocType"].ToString().Trim();
                    // Null dates stay DBNull, so the cell is blank instead of holding a default
                    // date.
                    if (dr["InvoiceDate"] != DBNull.Value) row["Invoice Date"] = Convert.ToDateTime(dr["InvoiceDate"]);
                    if (dr["DueDate"] != DBNull.Value) row["Due Date"] = Convert.ToDateTime(dr["DueDate"]);
                    // The folio reference wins when it is non-blank; otherwise the item's own
                    // Reference is used. The same rule applies to Description below.
                    row["Reference"] = dr["strFolioRef"].ToString().Trim() != "" ? dr["strFolioRef"].ToString().Trim() : dr["Reference"].ToString().Trim();
                    row["Description"] = dr["strFolioDesc"].ToString().Trim() != "" ? dr["strFolioDesc"].ToString().Trim() : dr["Description"].ToString().Trim();
                    row["Currency"] = dr["Currency"].ToString().Trim();
                    // Null amounts become 0, so every row adds a number to the per-supplier
                    // totals.
                    row["Amount Due"] = dr["AmountDue"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["AmountDue"]);
                    row["Outstanding"] = dr["curUnAdjustAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["curUnAdjustAmount"]);
                    row["Discount"] = dr["SettlementDiscount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["SettlementDiscount"]);
                    row["Payment"] = dr["PaymentAmount"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["PaymentAmount"]);
                    dtList.Rows.Add(row);
                }
                grdReport.DataSource = dtList;
                // Grid columns are created from dtList here, and the lookups by column name below
                // depend on them.
                grdVwReport.PopulateColumns();
                setNumericColumns("Amount Due", "Outstanding");
                // One group per supplier, with the payment and discount of each.
                foreach (string strValue in new string[] { "Discount", "Payment" })
                {
                    DevExpress.XtraGrid.GridGroupSummaryItem item = new DevExpress.XtraGrid.GridGroupSummaryItem();
                    item.FieldName = strValue;
                    item.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                    item.DisplayFormat = "{0:n2}";
                    // Places each total under its own column in the group footer rather than in
                    // the group row.
                    item.ShowInGroupColumnFooter = grdVwReport.Columns[strValue];
                    grdVwReport.GroupSummary.Add(item);
                }
                // Grouping by Account gives one group per supplier. It needs the columns made by
                // PopulateColumns, so it must come after that call.
                grdVwReport.Columns["Account"].GroupIndex = 0;
                grdVwReport.ExpandAllGroups();
                grdVwReport.BestFitColumns();
                // The grid is bound before this check, so an empty result still shows the column
                // headers behind the message.
                if (dtList.Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }
            }
            catch (Exception)
            {
                // Any failure, including a column missing from the query result, ends in this one
                // message, and the grid may be left partly set up.
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on both paths, so the wait cursor never outlasts the load.
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
