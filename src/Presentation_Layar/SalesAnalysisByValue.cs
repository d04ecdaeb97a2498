/*
 * Collects the filters and grouping levels for a sales or purchase analysis by value, then builds
 * a per-period table and shows it in SLPLAnalysisByQtyReport. When the form loads, loadPeriodInfo
 * fills a default period range from the stock and nominal options. The Leave and F7 handlers check
 * typed codes or open lookup dialogs, which are set up through static SearchProduct flags and
 * return their pick in GlobalVeriables fields that the search handlers reset after the dialog
 * closes. btnOk_Click checks every range, fetches base rows and period figures through
 * StockProperties, and adds one column per period from getPeriodColumns. It then appends margin
 * rows if asked, rounds and totals each row, sorts by the chosen levels and inserts subtotal rows
 * after each group. GlobalVeriables.ModuleType chooses between the customer tables (SO, IN) and
 * the supplier tables (PO).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SalesAnalysisByValue : XtraForm
    {
        /// <summary>
        /// Shared business object used by the whole form: it supplies the stock options, the row
        /// numbers that check product and category codes, and both report queries in btnOk_Click.
        /// </summary>
        StockProperties dorrevik = new StockProperties();
        /// <summary>
        /// Supplies the nominal ledger options, whose intNoOfPeriods sets MaxPeriodNo in
        /// loadPeriodInfo.
        /// </summary>
        NLAccListProperties objNLProp = new NLAccListProperties();
        globalDataSet objGlbDataSet = new globalDataSet();

        /// <summary>
        /// Periods per year. It is 12 until loadPeriodInfo reads intNoOfPeriods, and btnOk_Click
        /// uses it to fill a missing To period. getPeriodColumns reads its own count from
        /// tblNLOptions instead of this field.
        /// </summary>
        private int MaxPeriodNo = 12;
        DataTable dtTemp = new DataTable();
        /// <summary>
        /// First table of the stock options; loadPeriodInfo reads intCrntYear from its first row as
        /// the default year for both ends of the period range.
        /// </summary>
        DataTable dtStockOption = new DataTable();
        /// <summary>
        /// First table of the nominal options; loadPeriodInfo reads intNoOfPeriods from its first
        /// row.
        /// </summary>
        DataTable dtNlOption = new DataTable();
        string strLastMovNo = "";

        public SalesAnalysisByValue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the period boxes once the form loads. A failure only shows a message, so the form
        /// still opens, possibly with empty periods; btnOk_Click refills those through
        /// loadPeriodInfo when both are blank.
        /// </summary>
        private void SalesAnalysisByValue_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the option queries inside loadPeriodInfo and is restored
                // in finally, whether the load works or not.
                Cursor.Current = Cursors.WaitCursor;
                loadPeriodInfo();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while loading form", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // SearchProduct is configured through static flags and returns its pick in
                // GlobalVeriables.dorrevikAttachmentCode. The flag and globals are reset afterwards so
                // the next search, here or in another form, neither starts in this mode nor reuses
                // this pick.
                SearchProduct.IsproductCode = true;
                SearchProduct objForm = new SearchProduct();
                objForm.ShowDialog();

                // A blank or null pick, as when the dialog closes without a choice, leaves the
                // From product box as it was.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // Resetting runs after the copy, so the pick is read before it is cleared.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup as btnSearchFrom_Click, but the pick goes into the To product box; the flag
        /// and both globals are reset in the same way afterwards.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsproductCode = true;
                SearchProduct objForm = new SearchProduct();
                objForm.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct in product category mode and copies the chosen code into the From
        /// category box.
        /// </summary>
        private void btnStockCatFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SearchProduct.IsProductCategory = true;
                SearchProduct objForm = new SearchProduct();
                objForm.ShowDialog();

                // A non-empty pick is copied and its code and description are cleared at once. The
                // code, searchItem and the category flag are cleared again after the branch either
                // way, so the next search starts empty and in no special mode.
                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtStockCatFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnStockCatFrom_Click for the To category box.
        /// </summary>
        private void btnStockCatTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsProductCategory = true;
                SearchProduct objForm = new SearchProduct();
                objForm.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtStockCatTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    GlobalVeriables.dorrevikAttachmentCode = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsProductCategory = false;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching product category.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnFromCustAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // SO and IN search customers through FindDomecticInvoice, which returns its pick
                // in searchItem. PO searches suppliers through SearchProduct, which returns its
                // pick in dorrevikAttachmentCode. Any other module type does nothing.
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    FindDomecticInvoice objForm = new FindDomecticInvoice();

                    objForm.isCustomerCode = true;
                    objForm.ShowDialog();

                    // An empty searchItem means nothing was chosen, so focus returns to the box
                    // with its text selected, ready to be typed over.
                    if (GlobalVeriables.searchItem != "")
                    {
                        txtFromCustAcc.Text = GlobalVeriables.searchItem;
                    }
                    else
                    {
                        txtFromCustAcc.Focus();
                        txtFromCustAcc.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    objForm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct objForm = new SearchProduct();
                    objForm.ShowDialog();

                    // For PO the pick comes from the supplier search. The code, description and
                    // searchItem are cleared after it is read, so a later product or category
                    // search does not see this supplier.
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtFromCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtFromCustAcc.Focus();
                        txtFromCustAcc.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup as btnFromCustAcc_Click, routed by ModuleType in the same way, but it fills
        /// or refocuses the To account box.
        /// </summary>
        private void btnToCustAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    FindDomecticInvoice objForm = new FindDomecticInvoice();

                    objForm.isCustomerCode = true;
                    objForm.ShowDialog();

                    if (GlobalVeriables.searchItem != "")
                    {
                        txtToCustAcc.Text = GlobalVeriables.searchItem;
                    }
                    else
                    {
                        txtToCustAcc.Focus();
                        txtToCustAcc.SelectAll();
                    }
                    GlobalVeriables.searchItem = "";
                    objForm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct objForm = new SearchProduct();
                    objForm.ShowDialog();

                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtToCustAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtToCustAcc.Focus();
                        txtToCustAcc.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Classification lookup. SO and IN open SearchProduct with IsCustClassificationCode set,
        /// and PO opens it with IsSuppClassification set. In both cases the flag is set after the
        /// dialog object is built but before ShowDialog, and the pick arrives in
        /// dorrevikAttachmentCode. Any other ModuleType does nothing.
        /// </summary>
        private void btnFromCustClass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct objForm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    objForm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtFromCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtFromCustClass.Focus();
                        txtFromCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct objForm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    objForm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtFromCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtFromCustClass.Focus();
                        txtFromCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnFromCustClass_Click for the To classification box, with the same module
        /// routing and reset of the flag and globals.
        /// </summary>
        private void btnToCustClass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct objForm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    objForm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtToCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtToCustClass.Focus();
                        txtToCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct objForm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    objForm.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode.Trim() != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtToCustClass.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    else
                    {
                        txtToCustClass.Focus();
                        txtToCustClass.SelectAll();
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching analysis code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the check box caption in step with its state: Yes when checked, No otherwise. The
        /// designer starts the box checked with the caption Yes, so the two agree from the start.
        /// </summary>
        private void chkVertLine_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkVertLine.Checked)
                {
                    chkVertLine.Text = "Yes";
                }
                else
                {
                    chkVertLine.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Same Yes/No caption toggle for the margin option. btnOk_Click reads this box to decide
        /// whether margin rows and Total Margin subtotals are built.
        /// </summary>
        private void chkMargin_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkMargin.Checked)
                {
                    chkMargin.Text = "Yes";
                }
                else
                {
                    chkMargin.Text = "No";
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Sets the default period range: From is period 01 of the stock options' current year, and
        /// To is the last period (MaxPeriodNo) of that same year. For example, intNoOfPeriods 12
        /// and intCrntYear 2017 give 01/2017 to 12/2017. Errors are rethrown to the caller: the
        /// Load handler or btnOk_Click.
        /// </summary>
        private void loadPeriodInfo()
        {
            try
            {
                // Fallback values, used only when the stock options give no current year or no row
                // at all.
                int crntYear = 2017;
                int currentMonth = 2017;

                dtStockOption = dorrevik.getStockOptions().Tables[0];
                dtNlOption = objNLProp.getNLOptionData().Tables[0];

                // A missing row or a blank intNoOfPeriods leaves MaxPeriodNo at its earlier value.
                // Text that is not a number makes Convert.ToInt16 throw, which reaches the
                // caller's catch.
                if (dtNlOption.Rows.Count > 0 && dtNlOption.Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    MaxPeriodNo = Convert.ToInt16(dtNlOption.Rows[0]["intNoOfPeriods"]);
                }

                //This is the option that determine the search to period.

                if (dtStockOption.Rows.Count > 0)
                {
                    // The From period always starts at period 01 of the chosen year.
                    if (dtStockOption.Rows[0]["intCrntYear"].ToString().Trim() != "")
                        txtFromPeriod.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    else
                        txtFromPeriod.Text = "01/" + crntYear.ToString();

                    // MaxPeriodNo is an int, so its text is never blank; the year column alone
                    // decides between the option year and the fallback.
                    if (MaxPeriodNo.ToString().Trim() != "" && dtStockOption.Rows[0]["intCrntYear"].ToString().Trim() != "")
                    {
                        string strDate = MaxPeriodNo.ToString() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                        txtToPeriod.Text = strDate;
                    }
                    else
                    {
                        txtToPeriod.Text = MaxPeriodNo.ToString() + "/" + currentMonth.ToString();
                    }
                }
                else
                {
                    // There is no stock options row, so both ends use the fallback values.
                    txtFromPeriod.Text = "01/" + crntYear.ToString();
                    txtToPeriod.Text = MaxPeriodNo.ToString() + "/" + currentMonth.ToString();
                }
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>The rows in the order given, as a table of the same columns (Mono has no
        /// AsDataView for ordered rows; CopyToDataTable takes no empty sequence).</summary>
        private static DataTable Sorted(DataTable table, IEnumerable<DataRow> rows)
        {
            return rows.Any() ? rows.CopyToDataTable() : table.Clone();
        }

        /// <summary>
        /// Checks the form, builds the report table and shows it. The steps run in order: fill
        /// missing periods; check the period, product, category, account and classification ranges;
        /// check the level choices; build the filter description; fetch base rows and period
        /// values; add margin rows; round and total each row; add grouping columns; sort; drop
        /// helper columns; order the columns; insert subtotals. A failed check shows a message,
        /// focuses the box at fault and returns before any report query runs.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Cleared at the start of each run so values left by an earlier report do not
                // remain in these shared globals.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                string strAuthorizeBy = string.Empty;

                // If both periods are blank, loadPeriodInfo restores the defaults. If only one is
                // blank, it is filled from the other's year: To gets the last period (MaxPeriodNo)
                // and From gets 01. For example, From 04/2018 alone, with MaxPeriodNo 12, gives To
                // 12/2018.
                if (txtFromPeriod.Text.Trim() == "" && txtToPeriod.Text.Trim() == "")
                {
                    this.loadPeriodInfo();
                }
                else if (txtFromPeriod.Text.Trim() != "" && txtToPeriod.Text.Trim() == "")
                {
                    // Split expects MM/YYYY. Text without a slash has no index 1, so the exception
                    // goes to the catch, which shows the report error.
                    int yearPart = Convert.ToInt32(txtFromPeriod.Text.Split('/')[1]);
                    txtToPeriod.Text = MaxPeriodNo.ToString() + "/" + yearPart.ToString();
                }
                else if (txtFromPeriod.Text.Trim() == "" && txtToPeriod.Text.Trim() != "")
                {
                    int yearPart = Convert.ToInt32(txtToPeriod.Text.Split('/')[1]);
                    txtFromPeriod.Text = "01/" + yearPart.ToString();
                }

                string strGroupByCheck = string.Empty;

                int currMonth = 0;
                int currYear = 0;
                string strPeriodInfo = string.Empty;

                int newMonth = 0;
                int newYear = 0;

                // Periods are compared by year first, then by month within the same year. For
                // example, 05/2018 to 03/2018 fails on the month and 01/2019 to 12/2018 fails on
                // the year, while 11/2017 to 02/2018 passes because the years differ in the right
                // order.
                if (txtFromPeriod.Text.Trim() != "" && txtToPeriod.Text.Trim() != "")
                {
                    strPeriodInfo = this.txtFromPeriod.Text;

                    if (txtFromPeriod.Text.Trim() != "")
                    {
                        string[] dateInfo = this.txtFromPeriod.Text.Split('/');
                        currMonth = Convert.ToInt32(dateInfo[0]);
                        currYear = Convert.ToInt32(dateInfo[1]);
                    }

                    strPeriodInfo = this.txtToPeriod.Text;

                    if (txtToPeriod.Text.Trim() != "")
                    {
                        string[] dateInfo = this.txtToPeriod.Text.Split('/');
                        newMonth = Convert.ToInt32(dateInfo[0]);
                        newYear = Convert.ToInt32(dateInfo[1]);
                    }

                    // When the years are equal, only the months decide.
                    if (currYear == newYear && currMonth > newMonth)
                    {
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        this.txtFromPeriod.Focus();
                        this.txtFromPeriod.SelectAll();
                        return;
                    }

                    // A later From year fails whatever the months are; this also keeps
                    // getPeriodColumns from being asked to count years backwards.
                    if (currYear > newYear)
                    {
                        XtraMessageBox.Show("From period range is greater than to period range.", GlobalVeriables.CompanyName);
                        this.txtFromPeriod.Focus();
                        this.txtFromPeriod.SelectAll();
                        return;
                    }
                }

                //Search for product and check product number.

                int productFromRow = 0;
                int productToRow = 0;

                if (this.txtProductFrom.Text.Trim() != "" && this.txtProductTo.Text.Trim() != "")
                {
                    productFromRow = dorrevik.getRowProductNumber(txtProductFrom.Text);
                    productToRow = dorrevik.getRowProductNumber(txtProductTo.Text);

                    if (productFromRow == 0)
                    {
                        XtraMessageBox.Show("Product is invalid.", GlobalVeriables.CompanyName);
                        this.txtProductFrom.Focus();
                        this.txtProductFrom.SelectAll();
                        return;
                    }
                    if (productToRow == 0)
                    {
                        XtraMessageBox.Show("Product is invalid.", GlobalVeriables.CompanyName);
                        this.txtProductTo.Focus();
                        this.txtProductTo.SelectAll();
                        return;
                    }
                    // Both codes exist, but a From that comes after To would select nothing, so it
                    // is rejected.
                    if (productFromRow > productToRow)
                    {
                        XtraMessageBox.Show("Product range is invalid.", GlobalVeriables.CompanyName);
                        this.txtProductFrom.Focus();
                        this.txtProductFrom.SelectAll();
                        return;
                    }
                }

                //Search product category and check the product category number.

                int productCatFromRow = 0;
                int productCatToRow = 0;

                if (this.txtStockCatFrom.Text.Trim() != "" && this.txtStockCatTo.Text.Trim() != "")
                {
                    productCatFromRow = dorrevik.getRowProductCatNumber(txtStockCatFrom.Text);
                    productCatToRow = dorrevik.getRowProductCatNumber(txtStockCatTo.Text);

                    if (productCatFromRow == 0)
                    {
                        XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                        this.txtStockCatFrom.Focus();
                        this.txtStockCatFrom.SelectAll();
                        return;
                    }
                    if (productCatToRow == 0)
                    {
                        XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                        this.txtStockCatTo.Focus();
                        this.txtStockCatTo.SelectAll();
                        return;
                    }
                    if (productCatFromRow > productCatToRow)
                    {
                        XtraMessageBox.Show("Product category range is invalid.", GlobalVeriables.CompanyName);
                        this.txtStockCatFrom.Focus();
                        this.txtStockCatFrom.SelectAll();
                        return;
                    }

                }

                //Check customer code.

                string sqlStmt = string.Empty;
                int custFromRow = 0;
                int custToRow = 0;
                string custTableName = "tblcustomerMaster";

                if (txtFromCustAcc.Text.Trim() != "" && txtToCustAcc.Text.Trim() != "")
                {

                    if (GlobalVeriables.ModuleType == "PO")
                        custTableName = "tblPLcustomerMaster";

                    // Only the table name is joined into the text, and it is one of two fixed
                    // strings; the typed code goes in as the @CustCode parameter.
                    sqlStmt = "select Number from (select strCustCode, ROW_NUMBER() over (order by strCustCode) AS Number from " + custTableName + ") t where strCustCode = @CustCode";
                    custFromRow = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@CustCode", this.txtFromCustAcc.Text)));

                    // The same statement is run again with the To code, so both numbers come from
                    // the same ordering.
                    custToRow = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@CustCode", this.txtToCustAcc.Text)));

                    if (custFromRow == 0)
                    {
                        XtraMessageBox.Show("Customer is invalid.", GlobalVeriables.CompanyName);
                        this.txtFromCustAcc.Focus();
                        this.txtFromCustAcc.SelectAll();
                        return;
                    }

                    if (custToRow == 0)
                    {
                        XtraMessageBox.Show("Customer is invalid.", GlobalVeriables.CompanyName);
                        this.txtToCustAcc.Focus();
                        this.txtToCustAcc.SelectAll();
                        return;
                    }

                    if (custFromRow > custToRow)
                    {
                        XtraMessageBox.Show("Customer range is invalid.", GlobalVeriables.CompanyName);
                        this.txtFromCustAcc.Focus();
                        this.txtFromCustAcc.SelectAll();
                        return;
                    }
                }

                //Check customer classification code.

                int CustclassFromRow = 0;
                int CustclassToRow = 0;
                custTableName = "tblSlAnalMaster";

                if (this.txtFromCustClass.Text.Trim() != "" && this.txtToCustClass.Text.Trim() != "")
                {

                    if (GlobalVeriables.ModuleType == "PO")
                        custTableName = "tblPlAnalMaster";

                    // The CC filter is applied inside the numbering, so row numbers count
                    // classification codes only.
                    sqlStmt = "select Number from (select strAnalCode, ROW_NUMBER() over (order by strAnalCode) AS Number from " + custTableName + " where strAnalType = 'CC') t where strAnalCode = @AnalCode";
                    CustclassFromRow = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtFromCustClass.Text)));

                    CustclassToRow = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtToCustClass.Text)));

                    if (CustclassFromRow == 0)
                    {
                        XtraMessageBox.Show("Customer classification is invalid.", GlobalVeriables.CompanyName);
                        this.txtFromCustClass.Focus();
                        this.txtFromCustClass.SelectAll();
                        return;
                    }

                    if (CustclassToRow == 0)
                    {
                        XtraMessageBox.Show("Customer classification is invalid.", GlobalVeriables.CompanyName);
                        this.txtToCustClass.Focus();
                        this.txtToCustClass.SelectAll();
                        return;
                    }

                    if (CustclassFromRow > CustclassToRow)
                    {
                        XtraMessageBox.Show("Customer classification range is invalid.", GlobalVeriables.CompanyName);
                        this.txtFromCustClass.Focus();
                        this.txtFromCustClass.SelectAll();
                        return;
                    }
                }

                // Each combo picks a grouping level for its dimension: index 0 means not grouped,
                // 1 the first level and 2 the second. The array holds product category, account
                // and classification, in that order.
                int[] intLevelType = new int[3];
                intLevelType[0] = this.cmbProdCat.SelectedIndex;
                intLevelType[1] = this.cmbCustAcc.SelectedIndex;
                intLevelType[2] = this.cmbCustClass.SelectedIndex;

                // With all three at 0 there is nothing to group by, so the run stops.
                if (cmbProdCat.SelectedIndex == 0 && cmbCustAcc.SelectedIndex == 0 && cmbCustClass.SelectedIndex == 0)
                {
                    XtraMessageBox.Show("At least one level must be selected.", GlobalVeriables.CompanyName);
                    return;
                }

                // noCheck counts the dimensions set to level 1 and noCheck2 those set to level 2;
                // two of either is a clash. maxCount ends as the level of the last non-zero combo
                // in array order. For example, category 1, account 2 and classification 0 give
                // noCheck 1, noCheck2 1 and maxCount 2, while category 1 with account 1 gives
                // noCheck 2 and is rejected.
                int noCheck = 0;
                int noCheck2 = 0;
                int maxCount = 1;

                for (int i = 0; i < 3; i++)
                {
                    if (intLevelType[i] != 0)
                    {
                        if (intLevelType[i] == 1)
                        {
                            maxCount = 1;
                            noCheck++;
                        }
                        else if (intLevelType[i] == 2)
                        {
                            maxCount = 2;
                            noCheck2++;
                        }
                    }
                }

                if (noCheck >= 2)
                {
                    XtraMessageBox.Show("Repetition in level is not allow.", GlobalVeriables.CompanyName);
                    return;
                }

                if (noCheck2 >= 2)
                {
                    XtraMessageBox.Show("Repetition in level is not allow.", GlobalVeriables.CompanyName);
                    return;
                }

                // An empty string here means no bound for that filter in the two StockProperties
                // queries.
                string productCodeFrom = string.Empty;
                string productCodeTo = string.Empty;

                string dorrevikCatCodeFrom = string.Empty;
                string dorrevikCatCodeTo = string.Empty;

                string custCodeFrom = string.Empty;
                string custCodeTo = string.Empty;

                string custClassCodeFrom = string.Empty;
                string custClassCodeTo = string.Empty;


                // strGroupByCheck becomes the report's Status text, describing every filter. For
                // example, product A to B with nothing else gives "Product From A To B,All Product
                // Category, All Customer, All Customer Classification". Only a To product X gives
                // "Product UpTo X".
                if (txtProductFrom.Text.Trim() == "" && txtProductTo.Text.Trim() == "")
                {
                    strGroupByCheck = "All Product";
                }

                if (txtProductFrom.Text.Trim() != "")
                {
                    strGroupByCheck = "Product From " + txtProductFrom.Text;
                    productCodeFrom = txtProductFrom.Text;
                }

                if (txtProductTo.Text.Trim() != "")
                {
                    // The text is still empty only when no From product was given, so this picks
                    // between the " To " joining form and the "UpTo" form.
                    if (strGroupByCheck != "")
                        strGroupByCheck = strGroupByCheck + " To " + txtProductTo.Text;
                    else
                        strGroupByCheck = "Product UpTo " + txtProductTo.Text;

                    productCodeTo = txtProductTo.Text;
                }

                // Each later filter appends after a comma, so the parts keep the order product,
                // category, account, classification.
                if (txtStockCatFrom.Text.Trim() == "" && txtStockCatTo.Text.Trim() == "")
                {
                    strGroupByCheck += ",All Product Category";
                }

                if (txtStockCatFrom.Text.Trim() != "")
                {
                    strGroupByCheck = strGroupByCheck + ", Product Category From " + txtStockCatFrom.Text;
                    dorrevikCatCodeFrom = txtStockCatFrom.Text;
                }
                if (txtStockCatTo.Text.Trim() != "")
                {
                    // Contains searches the whole text built so far, so a To category joins a From
                    // category with " To "; otherwise it adds ", Product Category UpTo" and the
                    // code.
                    if (strGroupByCheck.Contains("Category"))
                        strGroupByCheck = strGroupByCheck + " To " + txtStockCatTo.Text;
                    else
                        strGroupByCheck = strGroupByCheck + ", Product Category UpTo " + txtStockCatTo.Text;

                    dorrevikCatCodeTo = txtStockCatTo.Text;
                }

                if (txtFromCustAcc.Text.Trim() == "" && txtToCustAcc.Text.Trim() == "")
                {
                    strGroupByCheck += ", All Customer";
                }

                if (txtFromCustAcc.Text.Trim() != "")
                {
                    strGroupByCheck = strGroupByCheck + ", Customer From " + txtFromCustAcc.Text;
                    custCodeFrom = txtFromCustAcc.Text;
                }
                if (txtToCustAcc.Text.Trim() != "")
                {
                    // As with categories, " To " is appended when the text already contains the
                    // word; otherwise ", Customer UpTo" and the code are added.
                    if (strGroupByCheck.Contains("Customer"))
                        strGroupByCheck = strGroupByCheck + " To " + txtToCustAcc.Text;
                    else
                        strGroupByCheck = strGroupByCheck + ", Customer UpTo " + txtToCustAcc.Text;

                    custCodeTo = txtToCustAcc.Text;
                }

                if (txtFromCustClass.Text.Trim() == "" && txtToCustClass.Text.Trim() == "")
                {
                    strGroupByCheck += ", All Customer Classification";
                }

                if (txtFromCustClass.Text.Trim() != "")
                {
                    strGroupByCheck = strGroupByCheck + ", Customer Classification From " + txtFromCustClass.Text;
                    custClassCodeFrom = txtFromCustClass.Text;
                }
                if (txtToCustClass.Text.Trim() != "")
                {
                    // Same rule for classifications, keyed on the word Classification.
                    if (strGroupByCheck.Contains("Classification"))
                        strGroupByCheck = strGroupByCheck + " To " + txtToCustClass.Text;
                    else
                        strGroupByCheck = strGroupByCheck + ", Customer Classification UpTo " + txtToCustClass.Text;

                    custClassCodeTo = txtToCustClass.Text;
                }

                // The two flags go to both report queries and to the report form, so the data and
                // the layout agree.
                bool isShowVerticalLine = false;
                bool isShowMargin = false;

                if (chkVertLine.Checked)
                {
                    isShowVerticalLine = true;
                }

                if (chkMargin.Checked)
                {
                    isShowMargin = true;
                }

                DataSet dsdtReport = null;
                DataSet dsPeriods = null;

                // Base rows for the report. Later steps read StockCode, StockDesc,
                // lngPartsPerUnit, strUnitSeperator and strDorrevikCategCode from them, plus
                // SortField1, SortFieldDesc1, SortField2 and SortFieldDesc2 when they are present.
                // The three level indexes are passed along with the filters.
                dsdtReport = dorrevik.getSalesAnalysisByProductValue(isShowVerticalLine, isShowMargin, this.txtFromPeriod.Text, this.txtToPeriod.Text, productCodeFrom, productCodeTo, dorrevikCatCodeFrom, dorrevikCatCodeTo, custCodeFrom, custCodeTo, custClassCodeFrom, custClassCodeTo, cmbProdCat.SelectedIndex, cmbCustAcc.SelectedIndex, cmbCustClass.SelectedIndex);

                // A null set or an empty first table ends the run with a message before any
                // columns are added.
                if (dsdtReport == null || dsdtReport.Tables[0].Rows.Count == 0)
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    return;
                }

                if (dsdtReport != null && dsdtReport.Tables[0].Rows.Count > 0)
                {

                    // Adds one decimal column per period, named exactly as getPeriodColumns writes
                    // them (for example 1/2017, with no padding), so the period figures can be
                    // matched by column name.
                    dsPeriods = getPeriodColumns(this.txtFromPeriod.Text, this.txtToPeriod.Text);

                    if (dsPeriods != null && dsPeriods.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dRow in dsPeriods.Tables[0].Rows)
                        {
                            dsdtReport.Tables[0].Columns.Add(dRow["Periods"].ToString(), typeof(decimal));
                        }
                        dsdtReport.AcceptChanges();
                    }


                    DataSet dtSales = null;
                    int queryType = 0;
                    // Period figures, read below as strDorrevikCode, Periods, TotalSales and
                    // TotalMargin. queryType comes back from the query and picks the sort and
                    // subtotal path further on: 0 groups by groupByField1 only, 1 by groupByField1
                    // and groupByField2.
                    dtSales = dorrevik.getPeriodProductValueData(isShowVerticalLine, isShowMargin, this.txtFromPeriod.Text, this.txtToPeriod.Text, productCodeFrom, productCodeTo, dorrevikCatCodeFrom, dorrevikCatCodeTo, custCodeFrom, custCodeTo, custClassCodeFrom, custClassCodeTo, cmbProdCat.SelectedIndex, cmbCustAcc.SelectedIndex, cmbCustClass.SelectedIndex, out queryType);

                    // IsMargin tells the sales rows (0) from the margin rows (1), which exist
                    // only when margins are requested; the subtotals filter on it either way.
                    dsdtReport.Tables[0].Columns.Add("IsMargin", typeof(int));
                    dsdtReport.AcceptChanges();

                    if (dtSales != null && dtSales.Tables[0].Rows.Count > 0)
                    {
                        // Each sales value for a stock code lands in its period column. A period
                        // with no value stays null until the rounding pass writes 0.00.
                        foreach (DataRow dRow in dsdtReport.Tables[0].Rows)
                        {
                            // Select matches the base row's StockCode against strDorrevikCode; a
                            // code with no period data leaves all its period columns empty.
                            DataRow[] results = dtSales.Tables[0].Select("strDorrevikCode = '" + dRow["StockCode"].ToString() + "'");
                            if (results != null && results.Length > 0)
                            {
                                for (int i = 0; i <= results.Length - 1; i++)
                                {
                                    // A period that getPeriodColumns did not list has no column,
                                    // so it is skipped here instead of throwing.
                                    if (dRow["StockCode"].ToString() == results[i]["strDorrevikCode"].ToString() && dsdtReport.Tables[0].Columns.Contains(results[i]["Periods"].ToString()))
                                    {
                                        // The text is stored in a decimal column, so DataRow
                                        // converts it back to a number.
                                        dRow[results[i]["Periods"].ToString()] = results[i]["TotalSales"].ToString();
                                    }
                                }
                            }
                            dRow["IsMargin"] = 0;
                        }
                        dsdtReport.AcceptChanges();

                        // Margin rows are built by looping over a copy, so the loop reads only the
                        // original sales rows while new rows are appended to dsdtReport.
                        DataSet dsReport = dsdtReport.Copy();
                        dsReport.AcceptChanges();

                        if (isShowMargin)
                        {
                            foreach (DataRow dRow in dsReport.Tables[0].Rows)
                            {
                                // Each margin row repeats its sales row's keys and sort fields but
                                // carries TotalMargin in the period columns and IsMargin 1. The
                                // later sort puts it straight after its sales row.
                                DataRow dRowReport = dsdtReport.Tables[0].NewRow();
                                DataRow[] results = dtSales.Tables[0].Select("strDorrevikCode = '" + dRow["StockCode"].ToString() + "'");


                                // The sort fields exist only for the chosen levels, hence the
                                // Contains checks before each copy.
                                if (dsdtReport.Tables[0].Columns.Contains("SortField1"))
                                {
                                    dRowReport["SortField1"] = dRow["SortField1"].ToString();
                                }
                                if (dsdtReport.Tables[0].Columns.Contains("SortFieldDesc1"))
                                {
                                    dRowReport["SortFieldDesc1"] = dRow["SortFieldDesc1"].ToString();
                                }
                                if (dsdtReport.Tables[0].Columns.Contains("SortField2"))
                                {
                                    dRowReport["SortField2"] = dRow["SortField2"].ToString();
                                }
                                if (dsdtReport.Tables[0].Columns.Contains("SortFieldDesc2"))
                                {
                                    dRowReport["SortFieldDesc2"] = dRow["SortFieldDesc2"].ToString();
                                }

                                // These copied keys let the margin row sort and group exactly like
                                // its sales row.
                                dRowReport["StockCode"] = dRow["StockCode"].ToString();
                                dRowReport["StockDesc"] = dRow["StockDesc"].ToString();
                                dRowReport["lngPartsPerUnit"] = dRow["lngPartsPerUnit"].ToString();
                                dRowReport["strUnitSeperator"] = dRow["strUnitSeperator"].ToString();
                                dRowReport["strDorrevikCategCode"] = dRow["strDorrevikCategCode"].ToString();

                                if (results != null && results.Length > 0)
                                {
                                    for (int i = 0; i <= results.Length - 1; i++)
                                    {
                                        if (dRowReport["StockCode"].ToString() == results[i]["strDorrevikCode"].ToString() && dsdtReport.Tables[0].Columns.Contains(results[i]["Periods"].ToString()))
                                        {
                                            dRowReport[results[i]["Periods"].ToString()] = results[i]["TotalMargin"].ToString();
                                        }
                                    }
                                }

                                dRowReport["IsMargin"] = 1;
                                dsdtReport.Tables[0].Rows.Add(dRowReport);
                            }
                        }
                    }

                    dsdtReport.AcceptChanges();
                    // IsTotal marks the inserted subtotal rows. Total holds each row's sum across
                    // periods, and Products holds the "code - description" label.
                    dsdtReport.Tables[0].Columns.Add("IsTotal", typeof(bool));

                    dsdtReport.Tables[0].Columns["IsTotal"].DefaultValue = 0;
                    dsdtReport.Tables[0].Columns.Add("Total", typeof(decimal));
                    dsdtReport.Tables[0].Columns.Add("Products", typeof(string));

                    dsdtReport.AcceptChanges();
                    decimal ttSalesTTL = 0.00M;

                    // Rounds every period value to two places, away from zero, writes 0.00 for
                    // empty ones and adds them into Total. For example, 10.005 and an empty period
                    // become 10.01 and 0.00, with Total 10.01. Margin rows are totalled the same
                    // way.
                    foreach (DataRow dRow in dsdtReport.Tables[0].Rows)
                    {
                        ttSalesTTL = 0;
                        // Margin rows get the label too, but it is blanked again after sorting.
                        dRow["Products"] = dRow["StockCode"].ToString() + " - " + dRow["StockDesc"].ToString();

                        foreach (DataRow dPeriodRow in dsPeriods.Tables[0].Rows)
                        {
                            // The value is read as text; null gives an empty string, which becomes
                            // 0.00.
                            if (dRow[dPeriodRow["Periods"].ToString()].ToString().Trim() != "")
                                dRow[dPeriodRow["Periods"].ToString()] = Math.Round(Convert.ToDecimal(dRow[dPeriodRow["Periods"].ToString()]), 2, MidpointRounding.AwayFromZero).ToString();
                            else
                                dRow[dPeriodRow["Periods"].ToString()] = "0.00";

                            ttSalesTTL += Convert.ToDecimal(dRow[dPeriodRow["Periods"].ToString()]);
                        }
                        dRow["Total"] = Math.Round(ttSalesTTL, 2, MidpointRounding.AwayFromZero).ToString();
                    }
                    dsdtReport.AcceptChanges();

                    // Work continues on a copy, so dsdtReport keeps its full set of columns.
                    DataTable dtReport = dsdtReport.Tables[0].Copy();

                    string groupByField1 = string.Empty;
                    string groupByField2 = string.Empty;

                    // One label column is added per grouped dimension, holding "code -
                    // description" from the sort fields of its level. groupByField1 and
                    // groupByField2 end up naming the columns for levels 1 and 2. For example,
                    // category at level 1 and account at level 2 give ProductCategory from
                    // SortField1, Customer from SortField2, groupByField1 ProductCategory and
                    // groupByField2 Customer.
                    if (cmbProdCat.SelectedIndex > 0)
                        dtReport.Columns.Add("ProductCategory", typeof(string));

                    if (cmbCustAcc.SelectedIndex > 0)
                        dtReport.Columns.Add("Customer", typeof(string));

                    if (cmbCustClass.SelectedIndex > 0)
                        dtReport.Columns.Add("CustomerClassification", typeof(string));


                    foreach (DataRow dRow in dtReport.Rows)
                    {
                        if (cmbProdCat.SelectedIndex > 0)
                        {
                            if (cmbProdCat.SelectedIndex == 1)
                            {
                                // SortField1 holds the level-1 key for whichever dimension sits at
                                // level 1, so the same source columns feed different label columns
                                // depending on the combos.
                                dRow["ProductCategory"] = dRow["SortField1"].ToString() + " - " + dRow["SortFieldDesc1"].ToString();
                                groupByField1 = "ProductCategory";
                            }
                            else if (cmbProdCat.SelectedIndex == 2)
                            {
                                dRow["ProductCategory"] = dRow["SortField2"].ToString() + " - " + dRow["SortFieldDesc2"].ToString(); ;
                                groupByField2 = "ProductCategory";
                            }
                        }

                        if (cmbCustAcc.SelectedIndex > 0)
                        {
                            if (cmbCustAcc.SelectedIndex == 1)
                            {
                                dRow["Customer"] = dRow["SortField1"].ToString() + " - " + dRow["SortFieldDesc1"].ToString();
                                groupByField1 = "Customer";
                            }
                            else if (cmbCustAcc.SelectedIndex == 2)
                            {
                                dRow["Customer"] = dRow["SortField2"].ToString() + " - " + dRow["SortFieldDesc2"].ToString(); ;
                                groupByField2 = "Customer";
                            }
                        }

                        if (cmbCustClass.SelectedIndex > 0)
                        {
                            if (cmbCustClass.SelectedIndex == 1)
                            {
                                dRow["CustomerClassification"] = dRow["SortField1"].ToString() + " - " + dRow["SortFieldDesc1"].ToString();
                                groupByField1 = "CustomerClassification";
                            }
                            else if (cmbCustClass.SelectedIndex == 2)
                            {
                                dRow["CustomerClassification"] = dRow["SortField2"].ToString() + " - " + dRow["SortFieldDesc2"].ToString(); ;
                                groupByField2 = "CustomerClassification";
                            }
                        }
                    }
                    dtReport.AcceptChanges();

                    // The sort keeps each group's rows together so subtotals can go after the last
                    // row of each group. OrderBy is stable, so a sales row and its margin row,
                    // which share every key, keep their earlier order: sales first.
                    if (queryType == 0)
                    {
                        dtReport = Sorted(dtReport, dtReport.AsEnumerable()
                                .OrderBy(row => row[groupByField1.ToString()])
                                .ThenBy(row => row["StockCode"]));
                        dtReport.AcceptChanges();
                    }
                    else if (queryType == 1)
                    {
                        // With two levels, rows are ordered by the level-1 label, then the level-2
                        // label, then the stock code.
                        dtReport = Sorted(dtReport, dtReport.AsEnumerable()
                                .OrderBy(row => row[groupByField1.ToString()])
                                .ThenBy(row => row[groupByField2.ToString()])
                                .ThenBy(row => row["StockCode"]));
                        dtReport.AcceptChanges();
                    }

                    dtReport.AcceptChanges();
                    // The helper columns are dropped now that the labels and row order are fixed.
                    dtReport.Columns.Remove("StockCode");
                    dtReport.Columns.Remove("lngPartsPerUnit");
                    dtReport.Columns.Remove("strUnitSeperator");
                    dtReport.Columns.Remove("StockDesc");
                    dtReport.Columns.Remove("strDorrevikCategCode");

                    if (dtReport.Columns.Contains("SortField1"))
                    {
                        dtReport.Columns.Remove("SortField1");
                    }
                    if (dtReport.Columns.Contains("SortFieldDesc1"))
                    {
                        dtReport.Columns.Remove("SortFieldDesc1");
                    }
                    if (dtReport.Columns.Contains("SortField2"))
                    {
                        dtReport.Columns.Remove("SortField2");
                    }
                    if (dtReport.Columns.Contains("SortFieldDesc2"))
                    {
                        dtReport.Columns.Remove("SortFieldDesc2");
                    }

                    // Column order: the level-1 label first, the level-2 label second when level 2
                    // is in use, then Products. For example, with account at 1 and classification
                    // at 2, the columns start Customer, CustomerClassification, Products.
                    if (noCheck2 > 0)
                    {
                        if (cmbProdCat.SelectedIndex == 1)
                            dtReport.Columns["ProductCategory"].SetOrdinal(0);
                        else if (cmbCustAcc.SelectedIndex == 1)
                            dtReport.Columns["Customer"].SetOrdinal(0);
                        else if (cmbCustClass.SelectedIndex == 1)
                            dtReport.Columns["CustomerClassification"].SetOrdinal(0);

                        if (cmbProdCat.SelectedIndex == 2)
                            dtReport.Columns["ProductCategory"].SetOrdinal(1);
                        else if (cmbCustAcc.SelectedIndex == 2)
                            dtReport.Columns["Customer"].SetOrdinal(1);
                        else if (cmbCustClass.SelectedIndex == 2)
                            dtReport.Columns["CustomerClassification"].SetOrdinal(1);

                        dtReport.Columns["Products"].SetOrdinal(2);
                    }
                    else
                    {
                        // With no level 2, only the level-1 label comes before Products.
                        if (cmbProdCat.SelectedIndex == 1)
                            dtReport.Columns["ProductCategory"].SetOrdinal(0);
                        else if (cmbCustAcc.SelectedIndex == 1)
                            dtReport.Columns["Customer"].SetOrdinal(0);
                        else if (cmbCustClass.SelectedIndex == 1)
                            dtReport.Columns["CustomerClassification"].SetOrdinal(0);

                        dtReport.Columns["Products"].SetOrdinal(1);
                    }

                    // Margin rows lose their product label, so the name appears only on the sales
                    // row above them.
                    foreach (System.Data.DataRow dr in dtReport.Rows)
                    {
                        if (dr["IsMargin"] != DBNull.Value && Convert.ToInt32(dr["IsMargin"]) == 1)
                        {
                            dr["Products"] = "";
                        }
                    }
                    dtReport.AcceptChanges();


                    // Subtotals for a single level. rowIndexList holds, for each group value in
                    // order of first appearance, the 1-based index of the group's last row. pCount
                    // counts the rows already inserted, so a = index + pCount is where the next
                    // subtotal goes. For example, groups A on rows 1 to 3 and B on rows 4 to 5
                    // give [3, 5]; without margins, A's Total Sales row goes at index 3 and B's at
                    // 5 + 1 = 6.
                    if (queryType == 0)
                    {
                        // Groups follow first appearance in the sorted rows, so the list rises and
                        // the inserts run from top to bottom.
                        List<int> rowIndexList =
                            (from row in dtReport.Rows.Cast<DataRow>()
                             group row by row[groupByField1.ToString()] into rowGroup
                             select rowGroup.Select(row => dtReport.Rows.IndexOf(row) + 1).Max()).ToList();

                        // dtA is the period list; each period column gets its own subtotal.
                        int pCount = 0;
                        DataTable dtA = new DataTable();
                        dtA = dsPeriods.Tables[0];

                        for (int i = 0; i < rowIndexList.Count; i++)
                        {
                            int a = rowIndexList[i] + pCount;
                            // Single quotes are doubled for the Compute filter and restored when
                            // the label is stored. For example, K'S - X is matched as K''S - X.
                            string groupByValue1 = dtReport.Rows[a - 1][groupByField1.ToString()].ToString().Replace("'", "''");

                            if (groupByValue1.Trim() != "")
                            {
                                // Sums Total over the group's sales rows only (IsMargin 0).
                                // Earlier subtotal rows have no IsMargin value, so they are left
                                // out.
                                decimal totalSales = Convert.ToDecimal(dtReport.Compute("SUM(Total)", groupByField1.ToString() + "='" + groupByValue1 + "' and  IsMargin=0"));

                                System.Data.DataRow rowSales = dtReport.NewRow();
                                rowSales["Products"] = "Total Sales";
                                rowSales[groupByField1.ToString()] = groupByValue1.Replace("''", "'");
                                rowSales["Total"] = totalSales;
                                rowSales["IsTotal"] = 1;
                                if (dtA.Rows.Count > 0)
                                {
                                    foreach (DataRow dRow in dtA.Rows)
                                    {
                                        string periodCol = dRow["Periods"].ToString().Trim();
                                        // Period column names contain a slash, so they are
                                        // bracketed in the SUM expression.
                                        decimal totalPeriodSales = Convert.ToDecimal(dtReport.Compute("SUM([" + periodCol + "])", groupByField1.ToString() + "='" + groupByValue1 + "' and  IsMargin=0"));
                                        rowSales[periodCol] = totalPeriodSales;
                                    }
                                }
                                // InsertAt a puts the row straight after the group's last row. The
                                // margin subtotal goes one place further, at a + 1, which is why
                                // pCount then grows by 2.
                                dtReport.Rows.InsertAt(rowSales, a);


                                if (isShowMargin)
                                {
                                    // Same sums over the group's margin rows (IsMargin 1), giving
                                    // the Total Margin row.
                                    decimal totalMargin = Convert.ToDecimal(dtReport.Compute("SUM(Total)", groupByField1.ToString() + "='" + groupByValue1 + "' and  IsMargin=1"));
                                    rowSales = dtReport.NewRow();
                                    rowSales["Products"] = "Total Margin";
                                    rowSales[groupByField1.ToString()] = groupByValue1.Replace("''", "'");
                                    rowSales["Total"] = totalMargin;
                                    rowSales["IsTotal"] = 1;
                                    if (dtA.Rows.Count > 0)
                                    {
                                        foreach (DataRow dRow in dtA.Rows)
                                        {
                                            string periodCol = dRow["Periods"].ToString().Trim();
                                            decimal totalPeriodSales = Convert.ToDecimal(dtReport.Compute("SUM([" + periodCol + "])", groupByField1.ToString() + "='" + groupByValue1 + "' and  IsMargin=1"));
                                            rowSales[periodCol] = totalPeriodSales;
                                        }
                                    }
                                    dtReport.Rows.InsertAt(rowSales, a + 1);
                                }
                            }

                            // pCount grows by the number of subtotal rows per group, 1 or 2, so
                            // the next stored index still points at its group's last row.
                            pCount = pCount + (isShowMargin ? 2 : 1);
                        }
                        dtReport.AcceptChanges();
                    }
                    else if (queryType == 1)
                    {
                        // Two-level version: rows are grouped by the pair of label columns, and
                        // every filter matches both values. For example, pairs (A, X) on rows 1
                        // and 2 and (A, Y) on row 3 give [2, 3], and subtotals land after rows 2
                        // and 3, shifted by pCount.
                        List<int> rowIndexList =
                            (from row in dtReport.Rows.Cast<DataRow>()
                             group row by new { Field1 = row.Field<string>(groupByField1.ToString()), Field2 = row.Field<string>(groupByField2.ToString()) } into rowGroup
                             select rowGroup.Select(row => dtReport.Rows.IndexOf(row) + 1).Max()).ToList();

                        int pCount = 0;
                        DataTable dtA = new DataTable();
                        dtA = dsPeriods.Tables[0];

                        for (int i = 0; i < rowIndexList.Count; i++)
                        {
                            int a = rowIndexList[i] + pCount;
                            string groupByValue1 = dtReport.Rows[a - 1][groupByField1.ToString()].ToString().Replace("'", "''");
                            // The level-2 label is quoted in the same way for Compute.
                            string groupByValue2 = dtReport.Rows[a - 1][groupByField2.ToString()].ToString().Replace("'", "''");


                            if (groupByValue1.Trim() != "")
                            {
                                // Both label conditions and IsMargin 0 must hold, so only the
                                // sales rows of this pair are summed.
                                decimal totalSales = Convert.ToDecimal(dtReport.Compute("SUM(Total)", groupByField1.ToString() + "='" + groupByValue1 + "' and " + groupByField2.ToString() + "='" + groupByValue2 + "' and  IsMargin=0"));


                                System.Data.DataRow rowSales = dtReport.NewRow();
                                rowSales["Products"] = "Total Sales";
                                rowSales[groupByField1.ToString()] = groupByValue1.Replace("''", "'");
                                rowSales[groupByField2.ToString()] = groupByValue2.Replace("''", "'");
                                rowSales["Total"] = totalSales;
                                rowSales["IsTotal"] = 1;

                                if (dtA.Rows.Count > 0)
                                {
                                    foreach (DataRow dRow in dtA.Rows)
                                    {
                                        string periodCol = dRow["Periods"].ToString().Trim();
                                        decimal totalPeriodSales = Convert.ToDecimal(dtReport.Compute("SUM([" + periodCol + "])", groupByField1.ToString() + "='" + groupByValue1 + "' and " + groupByField2.ToString() + "='" + groupByValue2 + "' and  IsMargin=0"));
                                        rowSales[periodCol] = totalPeriodSales;
                                    }
                                }
                                dtReport.Rows.InsertAt(rowSales, a);


                                // The margin subtotal for the pair goes one row below its sales
                                // subtotal.
                                if (isShowMargin)
                                {
                                    decimal totalMargin = Convert.ToDecimal(dtReport.Compute("SUM(Total)", groupByField1.ToString() + "='" + groupByValue1 + "' and " + groupByField2.ToString() + "='" + groupByValue2 + "'  and  IsMargin=1"));
                                    rowSales = dtReport.NewRow();
                                    rowSales["Products"] = "Total Margin";
                                    rowSales[groupByField1.ToString()] = groupByValue1.Replace("''", "'");
                                    rowSales[groupByField2.ToString()] = groupByValue2.Replace("''", "'");
                                    rowSales["Total"] = totalMargin;
                                    rowSales["IsTotal"] = 1;

                                    if (dtA.Rows.Count > 0)
                                    {
                                        foreach (DataRow dRow in dtA.Rows)
                                        {
                                            string periodCol = dRow["Periods"].ToString().Trim();
                                            decimal totalPeriodSales = Convert.ToDecimal(dtReport.Compute("SUM([" + periodCol + "])", groupByField1.ToString() + "='" + groupByValue1 + "' and " + groupByField2.ToString() + "='" + groupByValue2 + "' and  IsMargin=1"));
                                            rowSales[periodCol] = totalPeriodSales;
                                        }
                                    }
                                    dtReport.Rows.InsertAt(rowSales, a + 1);
                                }
                            }

                            pCount = pCount + (isShowMargin ? 2 : 1);
                        }
                        dtReport.AcceptChanges();
                    }

                    // Hands the finished table, the period list and the display options to the
                    // report form; ModuleType PO changes only the title. The form is shown
                    // modally, so this handler returns once the report closes.
                    SLPLAnalysisByQtyReport objForm = new SLPLAnalysisByQtyReport();
                    if (GlobalVeriables.ModuleType == "PO")
                        objForm.ReportName = "Purchase Analysis By Value.";
                    else
                        objForm.ReportName = "Sales Analysis By Value.";

                    // The filter description built above is shown as the report status.
                    objForm.Status = strGroupByCheck;
                    objForm.dtReport = dtReport;
                    objForm.dsPeriods = dsPeriods;
                    objForm.isGroupByProdCat = false;
                    objForm.isSortByStockCode = false;
                    objForm.isShowVerticalLine = isShowVerticalLine;
                    objForm.isDateCheck = false;
                    objForm.isByValue = true;
                    objForm.ProdCat = cmbProdCat.SelectedIndex;
                    objForm.CustAcc = cmbCustAcc.SelectedIndex;
                    objForm.CustClass = cmbCustClass.SelectedIndex;
                    objForm.isShowMargin = isShowMargin;
                    // The level values and group column names let the report form lay out its
                    // groups to match the sorted rows and subtotals.
                    objForm.MaxCount = maxCount;
                    objForm.groupByField1 = groupByField1;
                    objForm.groupByField2 = groupByField2;
                    objForm.ShowDialog();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while loading report", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lists the period column names from FromPeriod to ToPeriod as unpadded month/year text.
        /// Within one year it runs from the From month to the To month. Across years it runs to the
        /// last period of the From year, through every period of each year in between, then from 1
        /// to the To month. For example, 11/2017 to 02/2019 with 12 periods gives 11/2017, 12/2017,
        /// the twelve periods of 2018, 1/2019 and 2/2019: 16 names.
        /// </summary>
        private DataSet getPeriodColumns(string FromPeriod, string ToPeriod)
        {
            try
            {
                DataSet dsPeriod = new DataSet();

                int currMonth = 1;
                int newMonth = 12;

                int currYear = 2017;
                int newYear = 2017;

                string newPeriod = string.Empty;


                // Both texts are parsed as month then year; int.ToString later drops any leading
                // zero, so 01/2017 yields the name 1/2017.
                string[] dateInfo = FromPeriod.Split('/');
                currMonth = Convert.ToInt32(dateInfo[0]);
                currYear = Convert.ToInt32(dateInfo[1]);

                dateInfo = ToPeriod.Split('/');
                newMonth = Convert.ToInt32(dateInfo[0]);
                newYear = Convert.ToInt32(dateInfo[1]);

                string sqlStmt = "select intNoOfPeriods from tblNLOptions";
                int maxNofPeriod = 12;

                // ExecuteScalar returns the first column of the first row. No row gives null,
                // which converts to 0 and leaves the year-tail loops empty.
                maxNofPeriod = Convert.ToInt32(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sqlStmt));

                dsPeriod.Tables.Add(new DataTable());
                dsPeriod.Tables[0].Columns.Add("Periods", typeof(string));
                dsPeriod.AcceptChanges();

                // A From month after the To month in the same year adds no rows; btnOk_Click
                // rejects that case before calling.
                if (currYear == newYear)
                {
                    if (currMonth == newMonth)
                    {
                        newPeriod = currMonth.ToString() + "/" + currYear.ToString();
                        dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                    }
                    else
                    {
                        for (int i = currMonth; i <= newMonth; i++)
                        {
                            newPeriod = i.ToString() + "/" + currYear.ToString();
                            dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                        }
                    }
                }
                else
                {

                    // Both branches below run the same steps, so a matching month does not change
                    // the result.
                    if (currMonth == newMonth)
                    {
                        for (int i = currMonth; i <= maxNofPeriod; i++)
                        {
                            newPeriod = i.ToString() + "/" + currYear.ToString();
                            dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                        }

                        // Steps one year at a time up to the year before ToPeriod's, so it needs
                        // newYear above currYear, which btnOk_Click ensures. For 2017 to 2019 it
                        // runs once, for 2018; for 2017 to 2018 it does not run.
                        while (newYear != currYear + 1)
                        {
                            currYear++;
                            for (int i = 1; i <= maxNofPeriod; i++)
                            {
                                newPeriod = i.ToString() + "/" + currYear.ToString();
                                dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                            }
                        }

                        // The To year is covered from period 1 up to the To month.
                        for (int i = 1; i <= newMonth; i++)
                        {
                            newPeriod = i.ToString() + "/" + newYear.ToString();
                            dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                        }
                    }
                    else
                    {
                        for (int i = currMonth; i <= maxNofPeriod; i++)
                        {
                            newPeriod = i.ToString() + "/" + currYear.ToString();
                            dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                        }

                        while (newYear != currYear + 1)
                        {
                            currYear++;
                            for (int i = 1; i <= maxNofPeriod; i++)
                            {
                                newPeriod = i.ToString() + "/" + currYear.ToString();
                                dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                            }
                        }

                        for (int i = 1; i <= newMonth; i++)
                        {
                            newPeriod = i.ToString() + "/" + newYear.ToString();
                            dsPeriod.Tables[0].Rows.Add(new object[] { newPeriod });
                        }
                    }
                }


                return dsPeriod;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and disposes the form without running the report.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while closing form", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Normalises and checks the From period when focus leaves the box. Short entries are
        /// padded, a two-digit year is expanded to four digits, and the period number is checked
        /// against the ledger's period count.
        /// </summary>
        private void txtFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving for Cancel skips every check, so the form can close without prompts.
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int period = 0;
                int year = 0;


                // Any text that is not seven characters long is rebuilt as a two-digit period, a
                // slash and the year, with a one-digit year padded to two. For example, 1/7
                // becomes 01/07 and 3/17 becomes 03/17; a blank part parses as 0. Text without a
                // slash fails at dateInfo[1], and the catch shows a message.
                if (this.txtFromPeriod.Text.Trim() != "" && txtFromPeriod.Text.Length != 7)
                {
                    string[] dateInfo = this.txtFromPeriod.Text.Split('/');


                    if (dateInfo[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(dateInfo[0]);
                    }

                    if (dateInfo[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(dateInfo[1]);
                    }
                    this.txtFromPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                // A two-digit year gets a century: above the current two-digit year plus 12 it
                // becomes 19yy, otherwise 20yy. So a year up to twelve years ahead, or behind
                // within this century, reads as 20yy.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    // Substring(2) keeps the last two digits of the four-digit current year.
                    int lstYearPart = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1)) > lstYearPart + 12)
                        txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "19" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                    else
                        txtFromPeriod.Text = txtFromPeriod.Text.Substring(0, txtFromPeriod.Text.IndexOf("/") + 1) + "20" + txtFromPeriod.Text.Substring(txtFromPeriod.Text.IndexOf("/") + 1);
                }
                else if (txtFromPeriod.Text.Length != 7)
                {
                    // Anything else that is not seven characters long, such as a three-digit year,
                    // is rejected and focus stays in the box.
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtFromPeriod.Focus();
                    txtFromPeriod.SelectAll();
                    return;
                }

                // A full MM/YYYY entry must have a period from 1 to the count that
                // AddJournalEntry.getNoOfPeriods returns. On failure the focus returns to the box,
                // but the text is kept.
                if (txtFromPeriod.Text != "" && txtFromPeriod.Text != null && txtFromPeriod.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtFromPeriod.Text.Split('/')[0]);

                    // AddJournalEntry is created only to ask for the number of periods; the call
                    // is made again to build the message.
                    AddJournalEntry objCheckPeriod = new AddJournalEntry();

                    if (period > objCheckPeriod.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objCheckPeriod.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtFromPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same normalisation and checks as txtFromPeriod_Leave, applied to the To period,
        /// including the skip when leaving for Cancel.
        /// </summary>
        private void txtToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                {
                    return;
                }

                int period = 0;
                int year = 0;

                if (this.txtToPeriod.Text.Trim() != "" && txtToPeriod.Text.Length != 7)
                {
                    string[] dateInfo = this.txtToPeriod.Text.Split('/');


                    if (dateInfo[0].ToString().Trim() != "")
                    {
                        period = Convert.ToInt32(dateInfo[0]);
                    }

                    if (dateInfo[1].ToString().Trim() != "")
                    {
                        year = Convert.ToInt32(dateInfo[1]);
                    }
                    this.txtToPeriod.Text = period.ToString().PadLeft(2, '0') + "/" + ((year.ToString().Length == 1) ? year.ToString().PadLeft(2, '0') : year.ToString());
                }

                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2)
                {
                    int lstYearPart = Convert.ToInt32(System.DateTime.Now.Year.ToString().Trim().Substring(2));
                    if (txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1)) > lstYearPart + 12)
                        txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "19" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                    else
                        txtToPeriod.Text = txtToPeriod.Text.Substring(0, txtToPeriod.Text.IndexOf("/") + 1) + "20" + txtToPeriod.Text.Substring(txtToPeriod.Text.IndexOf("/") + 1);
                }
                else if (txtToPeriod.Text.Length != 7)
                {
                    XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                    txtToPeriod.Focus();
                    txtToPeriod.SelectAll();
                    return;
                }

                if (txtToPeriod.Text != "" && txtToPeriod.Text != null && txtToPeriod.Text.Length == 7)
                {
                    period = Convert.ToInt32(txtToPeriod.Text.Split('/')[0]);

                    AddJournalEntry objCheckPeriod = new AddJournalEntry();

                    if (period > objCheckPeriod.getNoOfPeriods() || period <= 0)
                    {
                        XtraMessageBox.Show("Period should be between 1 and " + objCheckPeriod.getNoOfPeriods().ToString(), GlobalVeriables.CompanyName);
                        txtToPeriod.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occured while validating period.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a typed product code when the box loses focus. An unknown code (row number 0) is
        /// cleared and the search dialog opens; a known one moves focus to the To product. A blank
        /// box passes without checks.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtProductFrom.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductNumber(txtProductFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                        this.txtProductFrom.Text = "";
                        btnSearchFrom_Click(sender, e);
                    }
                    else
                    {
                        this.txtProductTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the product search for the From box, the same as its button.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the To product; a valid code moves focus on to the From category.
        /// </summary>
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtProductTo.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductNumber(txtProductTo.Text) == 0)
                    {
                        XtraMessageBox.Show("Product code is invalid.", GlobalVeriables.CompanyName);
                        this.txtProductTo.Text = "";
                        btnSearchTo_Click(sender, e);
                    }
                    else
                    {
                        this.txtStockCatFrom.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the product search for the To box.
        /// </summary>
        private void txtProductTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks a typed category with getRowProductCatNumber. Unknown codes are cleared and the
        /// category search opens; known ones move focus to the To category.
        /// </summary>
        private void txtStockCatFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtStockCatFrom.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductCatNumber(txtStockCatFrom.Text) == 0)
                    {
                        XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                        this.txtStockCatFrom.Text = "";
                        btnStockCatFrom_Click(sender, e);
                    }
                    else
                    {
                        this.txtStockCatTo.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the category search for the From box.
        /// </summary>
        private void txtStockCatFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnStockCatFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the To category; a valid code moves focus on to the category level combo.
        /// </summary>
        private void txtStockCatTo_Leave(object sender, EventArgs e)
        {
            try
            {

                if (this.txtStockCatTo.Text.Trim() != "")
                {
                    if (dorrevik.getRowProductCatNumber(txtStockCatTo.Text) == 0)
                    {
                        XtraMessageBox.Show("Product category is invalid.", GlobalVeriables.CompanyName);
                        this.txtStockCatTo.Text = "";
                        btnStockCatTo_Click(sender, e);
                    }
                    else
                    {
                        this.cmbProdCat.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product category.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the category search for the To box.
        /// </summary>
        private void txtStockCatTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnStockCatTo_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the From account by module: SO and IN check a customer with isValidDeliveryAcc,
        /// and PO checks a supplier with isValidSupplier. An empty result means not found, so the
        /// box is cleared and the matching search opens. Other module types are not checked.
        /// </summary>
        private void txtFromCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SLCustListProperties custInfo = new SLCustListProperties();

                    if (this.txtFromCustAcc.Text.Trim() != "" && this.txtFromCustAcc.Text.Trim() != null)
                    {
                        string strAuthorizeBy = string.Empty;
                        if (custInfo.isValidDeliveryAcc(txtFromCustAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Customer account not found.", GlobalVeriables.CompanyName);
                            this.txtFromCustAcc.Text = "";
                            btnFromCustAcc_Click(sender, e);
                        }
                        else
                        {
                            this.txtToCustAcc.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SLCustListProperties custInfo = new SLCustListProperties();
                    if (this.txtFromCustAcc.Text.Trim() != "" && this.txtFromCustAcc.Text.Trim() != null)
                    {
                        string strAuthorizeBy = string.Empty;
                        if (custInfo.isValidSupplier(txtFromCustAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Supplier account not found.", GlobalVeriables.CompanyName);
                            this.txtFromCustAcc.Text = "";
                            btnFromCustAcc_Click(sender, e);
                        }
                        else
                        {
                            this.txtToCustAcc.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the account search, routed by ModuleType.
        /// </summary>
        private void txtFromCustAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromCustAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the To account; a valid code moves focus on to the account level combo.
        /// </summary>
        private void txtToCustAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SLCustListProperties custInfo = new SLCustListProperties();
                    if (this.txtToCustAcc.Text.Trim() != "" && this.txtToCustAcc.Text.Trim() != null)
                    {
                        string strAuthorizeBy = string.Empty;
                        if (custInfo.isValidDeliveryAcc(txtToCustAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Customer account not found.", GlobalVeriables.CompanyName);
                            this.txtToCustAcc.Text = "";
                            btnToCustAcc_Click(sender, e);
                        }
                        else
                        {
                            this.cmbCustAcc.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    SLCustListProperties custInfo = new SLCustListProperties();
                    if (this.txtToCustAcc.Text.Trim() != "" && this.txtToCustAcc.Text.Trim() != null)
                    {
                        string strAuthorizeBy = string.Empty;
                        if (custInfo.isValidSupplier(txtToCustAcc.Text).Trim() == "")
                        {
                            XtraMessageBox.Show("Supplier account not found.", GlobalVeriables.CompanyName);
                            this.txtToCustAcc.Text = "";
                            btnToCustAcc_Click(sender, e);
                        }
                        else
                        {
                            this.cmbCustAcc.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the To account search.
        /// </summary>
        private void txtToCustAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToCustAcc_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Checks the From classification against analysis codes of type CC in the sales or the
        /// purchase analysis table. If no row is found, the code is cleared and the classification
        /// search opens.
        /// </summary>
        private void txtFromCustClass_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    if (this.txtFromCustClass.Text.Trim() != "")
                    {
                        // The code goes in as a parameter; only the presence of a row is tested,
                        // so the selected columns are not read.
                        string sqlStmt = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtFromCustClass.Text));

                        if (dsAnal == null || dsAnal.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            this.txtFromCustClass.Text = string.Empty;
                            btnFromCustClass_Click(sender, e);
                        }
                        else
                        {
                            this.txtToCustClass.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    if (this.txtFromCustClass.Text.Trim() != "")
                    {
                        string sqlStmt = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtFromCustClass.Text));

                        if (dsAnal == null || dsAnal.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            this.txtFromCustClass.Text = string.Empty;
                            btnFromCustClass_Click(sender, e);
                        }
                        else
                        {
                            this.txtToCustClass.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the classification search for the From box.
        /// </summary>
        private void txtFromCustClass_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnFromCustClass_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same check for the To classification; a valid code moves focus on to the classification
        /// level combo.
        /// </summary>
        private void txtToCustClass_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    if (this.txtToCustClass.Text.Trim() != "")
                    {
                        string sqlStmt = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtToCustClass.Text));

                        if (dsAnal == null || dsAnal.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            this.txtToCustClass.Text = string.Empty;
                            btnToCustClass_Click(sender, e);
                        }
                        else
                        {
                            this.cmbCustClass.Focus();
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    if (this.txtToCustClass.Text.Trim() != "")
                    {
                        string sqlStmt = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @AnalCode";
                        DataSet dsAnal = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sqlStmt, new SqlParameter("@AnalCode", this.txtToCustClass.Text));

                        if (dsAnal == null || dsAnal.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            this.txtToCustClass.Text = string.Empty;
                            btnToCustClass_Click(sender, e);
                        }
                        else
                        {
                            this.cmbCustClass.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the classification search for the To box.
        /// </summary>
        private void txtToCustClass_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnToCustClass_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Handles the configured exit key before any control sees it. When the key data equals
        /// GlobalVeriables.Exit, parsed as an int, the form closes and returning true marks the key
        /// as handled. i records whether the failure came while closing, which chooses the message.
        /// A non-numeric Exit setting makes int.Parse throw into the catch. All other keys go to
        /// the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int i = 0;
            try
            {
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    i = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception)
            {
                if (i == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else { XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName); }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
