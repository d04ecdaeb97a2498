/*
 * Collects and checks the filter options for a profit, purchase or sales analysis report. On load
 * it reads the stock and ledger options and the movement number range to prefill the period and
 * movement boxes. When the form title equals the purchase analysis title, it hides the customer,
 * salesman, unit price and classification controls and relabels the category range as suppliers.
 * Search buttons open a SearchProduct dialog and read the pick back through static SearchProduct
 * flags and GlobalVeriables fields, which each handler sets before the dialog and clears after it.
 * Leave handlers check single codes, and textValidation checks whole ranges, stopping at the first
 * failure.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class ProfitPurSalesAnalysisFilter : DevExpress.XtraEditors.XtraForm
    {
        private bool enter = false;
        private bool needSelect;
        /// <summary>
        /// Serves the stock options read, the single-code existence queries and the range lookups
        /// in textValidation.
        /// </summary>
        StockProperties StockProp = new StockProperties();
        NLAccListProperties objNLProp = new NLAccListProperties();
        globalDataSet objGlbDataSet = new globalDataSet();
        string strConditions = "";
        string ReportStatus = "";
        string ReportStatus2 = "";
        string strTemp = "";
        /// <summary>
        /// Defaults to 12 and is replaced at load only when the first ledger options row has a
        /// non-blank intNoOfPeriods.
        /// </summary>
        int MaxPeriodNo = 12;
        DataTable dtTemp = new DataTable();
        DataTable dtStockOption = new DataTable();
        DataTable dtNlOption = new DataTable();
        /// <summary>
        /// Holds the highest movement number found at load, or an empty string when tblDorrevikTranDetl
        /// has no rows.
        /// </summary>
        string strLastMovNo = "";
        public ProfitPurSalesAnalysisFilter()
        {
            InitializeComponent();
        }
        private void AdjustmentAnalysisFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Only the first row of each options table is read here and in
                // cboSelectPeriodOrDate_SelectedIndexChanged.
                dtStockOption = StockProp.getStockOptions().Tables[0];
                dtNlOption = objNLProp.getNLOptionData().Tables[0];
                // The row count check comes first so an empty ledger options table keeps the
                // default of 12 instead of throwing on Rows[0].
                if (dtNlOption.Rows.Count > 0 && dtNlOption.Rows[0]["intNoOfPeriods"].ToString() != "")
                {
                    MaxPeriodNo = Convert.ToInt16(dtNlOption.Rows[0]["intNoOfPeriods"]);
                }
                strTemp = "select max(intMasterMoveSlNo) as maxMovNo,min(intMasterMoveSlNo) as minMovNo  from tblDorrevikTranDetl";
                dtTemp = objGlbDataSet.getDataset(strTemp).Tables[0];
                // An aggregate without GROUP BY always returns one row. On an empty tblDorrevikTranDetl
                // both values are DBNull, so both movement boxes are left blank.
                if (dtTemp.Rows.Count > 0)
                {
                    txtMovNoFrom.Text = dtTemp.Rows[0]["minMovNo"].ToString().Trim();
                    txtMovNoTo.Text = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                    strLastMovNo = dtTemp.Rows[0]["maxMovNo"].ToString().Trim();
                }
                // The default period range runs from period 1 to the current period of the current
                // year; for intCrntPeriod 4 and year value Y this gives "01/Y" and "04/Y". An
                // empty stock options table makes Rows[0] throw here, and the catch shows the load
                // message while boxes filled earlier keep their values.
                txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                string strPeriod = dtStockOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0').Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                txtToDate.Text = strPeriod;
                // The mode depends on the exact title text, and textValidation compares against
                // the same text to choose supplier or category checks.
                if (this.Text == "Purchase Analysis-Options")
                {
                    FillPrimaryLevelText();
                    // FillPrimaryLevelText runs before the second level combo is set to its third
                    // entry (index 2).
                    cboSecLevGr.SelectedIndex = 2;
                    // In purchase mode the category boxes are reused for supplier codes.
                    // textValidation checks them against strSuppCode in tblDorrevikTranHd.
                    lblStockCategory.Text = "Supplier";
                    chkIncNonDorrevikItems.Visible = lblNonStock.Visible = false;
                    txtCustAccFrom.Visible = txtCustAccTo.Visible = btnCustomerFrom.Visible = btnCustomerTo.Visible = txtSalesmanFrom.Visible = txtSalesmanTo.Visible = btnSalesmanFrom.Visible = btnSalesmanTo.Visible = false;
                    lblCustAcc.Visible = lblSalesman.Visible = lblToCustAcc.Visible = lblToSalesMan.Visible = false;
                    lblUnitPrice.Visible = chkUnitPrice.Visible = false;
                    txtFromClassCode.Visible = txtToClassCode.Visible = lblCustClassCode.Visible = lblToClassCode.Visible = btnFromClassCode.Visible = btnToClassCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // The exception detail is dropped; the user sees only the generic load message.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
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
                // The static flag tells the dialog to return a product code, so it must be set
                // before ShowDialog.
                SearchProduct.IsproductCode = true;
                SearchProduct objsearch = new SearchProduct();
                objsearch.ShowDialog();
                // A blank or null pick, such as closing the dialog without choosing, leaves the
                // typed code unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // All three shared values are reset so a later dialog, or another form reading
                // GlobalVeriables, does not see this pick.
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductFrom.Focus();
                txtProductFrom.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Same flow as btnSearchFrom_Click, but the pick lands in the upper product bound.
                SearchProduct.IsproductCode = true;
                SearchProduct objsearch = new SearchProduct();
                objsearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                txtProductTo.Focus();
                txtProductTo.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objsearch = new SearchProduct();
                // Both flags are set before ShowDialog so the dialog lists warehouse codes.
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                objsearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                // Both flags are cleared after the dialog; leaving either set would carry
                // warehouse mode into the next SearchProduct opened anywhere.
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHFrom.Focus();
                txtWHFrom.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct objsearch = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                objsearch.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
                txtWHTo.Focus();
                txtWHTo.SelectAll();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting warehouse code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box is not checked. Single quotes are doubled before the code is
                // embedded in the query, and a false existence result shows the message and then
                // reopens the product search so a valid code can be picked.
                if (txtProductFrom.Text != "" && StockProp.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductFrom.Text.Replace("'", "''") + "'") == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                    btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same check as txtProductFrom_Leave, reopening the search for the upper product
                // bound.
                if (txtProductTo.Text != "" && StockProp.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductTo.Text.Replace("'", "''") + "'") == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                    btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating product code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // One handler serves both warehouse boxes, so the sender is cast to a TextEdit to
                // read the text that was typed.
                DevExpress.XtraEditors.TextEdit objtxt = (DevExpress.XtraEditors.TextEdit)sender;
                if (objtxt.Text != "" && StockProp.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + objtxt.Text.Replace("'", "''") + "'") == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                    // The search reopened depends on the control's Name; a box with any other name
                    // gets only the message.
                    if (objtxt.Name == "txtWHFrom")
                    {
                        btnWHFrom_Click(sender, e);
                    }
                    else if (objtxt.Name == "txtWHTo")
                    {
                        btnWHTo_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the movement, period or date, product, customer, category or supplier, salesman
        /// and classification ranges in that order. It returns false at the first failure after
        /// showing a message and focusing the upper bound box, and returns true when all checks
        /// pass.
        /// </summary>
        private bool textValidation()
        {
            try
            {
                // Val reads the leading number and gives 0 for blank text. From "120" and To "95"
                // fails because 120 > 95, and a blank To fails against any positive From.
                if (Microsoft.VisualBasic.Conversion.Val(txtMovNoFrom.Text) > Microsoft.VisualBasic.Conversion.Val(txtMovNoTo.Text))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Invalid movement number range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    txtMovNoTo.SelectAll();
                    txtMovNoTo.Focus();
                    return false;
                }
                // Index 1 is date mode; any other index uses the period text boxes.
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    if (datFromPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("please enter From date.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        datFromPeriod.SelectAll();
                        datFromPeriod.Focus();
                        return false;
                    }
                    if (datToPeriod.Text == "")
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("please enter To date.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        datToPeriod.SelectAll();
                        datToPeriod.Focus();
                        return false;
                    }
                    // Equal from and to dates pass; only a to date earlier than the from date
                    // fails.
                    if (datFromPeriod.Text != "" && datToPeriod.Text != "" && datToPeriod.DateTime < datFromPeriod.DateTime)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        datToPeriod.SelectAll();
                        datToPeriod.Focus();
                        return false;
                    }
                }
                else
                {
                    // Period text has the form "period/year" and is checked only when both boxes
                    // are filled.
                    if (cboSelectPeriodOrDate.SelectedIndex == 0 && txtFromDate.Text != "" && txtToDate.Text != "")
                    {
                        int intFromPeriodNo, intToPeriodNo, intFromYear, intToYear;
                        // Text without a '/' makes IndexOf return -1 and Substring throw, and the
                        // exception then propagates out through the rethrow below.
                        intFromPeriodNo = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                        intToPeriodNo = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                        intFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                        intToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                        // The year is compared before the period. From period 7 to period 3 of the
                        // same year fails, while from period 7 of year 1 to period 3 of year 2
                        // passes. Any from year later than the to year fails whatever the periods
                        // are.
                        if ((intFromPeriodNo > intToPeriodNo && intFromYear == intToYear) || (intFromYear > intToYear))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            datToPeriod.Focus();
                            datToPeriod.SelectAll();
                            return false;
                        }
                    }
                }
                DataTable ad = new DataTable();
                // Each range is checked only when both bounds are filled; one blank bound skips
                // the check. StockProp.getData gets the column name and both bounds, and the range
                // is accepted only if the first returned table has a row.
                if (string.IsNullOrEmpty(txtProductFrom.Text) == false && string.IsNullOrEmpty(txtProductTo.Text) == false)
                {
                    ad = StockProp.getData("strDorrevikCode", txtProductFrom.Text, txtProductTo.Text).Tables[0];
                    if (ad.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        txtProductTo.SelectAll();
                        txtProductTo.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtCustAccFrom.Text) == false && string.IsNullOrEmpty(txtCustAccTo.Text) == false)
                {
                    // This check has no Visible guard, so it still runs in purchase mode if the
                    // hidden customer boxes hold text.
                    ad = StockProp.getData("strCustCode", txtCustAccFrom.Text, txtCustAccTo.Text).Tables[0];
                    if (ad.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        txtCustAccTo.SelectAll();
                        txtCustAccTo.Focus();
                        return false;
                    }
                }
                if (string.IsNullOrEmpty(txtStockCatFrom.Text) == false && string.IsNullOrEmpty(txtStockCatTo.Text) == false)
                {
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        // In purchase mode the category boxes hold supplier codes, and the extra
                        // argument names tblDorrevikTranHd for the lookup.
                        ad = StockProp.getData("strSuppCode", txtStockCatFrom.Text, txtStockCatTo.Text, "tblDorrevikTranHd").Tables[0];
                    }
                    else
                    {
                        ad = StockProp.getData("strDorrevikCategCode", txtStockCatFrom.Text, txtStockCatTo.Text).Tables[0];
                    }
                    if (ad.Rows.Count <= 0)
                    {
                        if (this.Text == "Purchase Analysis-Options")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid category range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                        txtStockCatTo.SelectAll();
                        txtStockCatTo.Focus();
                        return false;
                    }
                }
                // The Visible guard skips this check in purchase mode, where the salesman boxes
                // are hidden at load.
                if (txtSalesmanFrom.Visible && string.IsNullOrEmpty(txtSalesmanFrom.Text) == false && string.IsNullOrEmpty(txtSalesmanTo.Text) == false)
                {
                    ad = StockProp.getData("strLAAnalCode", txtSalesmanFrom.Text, txtSalesmanTo.Text).Tables[0];
                    if (ad.Rows.Count <= 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid salesman range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        txtSalesmanTo.SelectAll();
                        txtSalesmanTo.Focus();
                        return false;
                    }
                }
                if (txtFromClassCode.Visible && string.IsNullOrEmpty(txtFromClassCode.Text) == false && string.IsNullOrEmpty(txtToClassCode.Text) == false)
                {
                    // Purchase mode reads classification codes from tblPLAnalMaster, and other
                    // modes read them from tblSLAnalMaster.
                    string TableName = "";
                    if (this.Text == "Purchase Analysis-Options")
                    {
                        TableName = "tblPLAnalMaster";
                    }
                    else
                    {
                        TableName = "tblSLAnalMaster";
                    }
                    // BETWEEN includes both bounds, and only rows with strAnalType 'CC' count;
                    // single quotes are doubled before embedding.
                    string strSQL = "select * from " + TableName + " where strAnalType='CC' and strAnalCode BETWEEN '" + txtFromClassCode.Text.Replace("'", "''") + "' and '" + txtToClassCode.Text.Replace("'", "''") + "'";
                    if (StockProp.IsProductExist(strSQL) == false)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Invalid classification range.", GlobalVeriables.CompanyName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        txtToClassCode.SelectAll();
                        txtToClassCode.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown unchanged, so the caller of textValidation must handle
                // them, such as a period box without a '/'.
                throw;
            }
        }
        private void cboSelectPeriodOrDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Switching to date mode clears both date editors and both period boxes, so no
                // earlier values carry over.
                if (cboSelectPeriodOrDate.SelectedIndex == 1)
                {
                    txtToDate.Visible = false;
                    txtFromDate.Visible = false;
                    datToPeriod.Visible = true;
                    datFromPeriod.Visible = true;
                    datFromPeriod.Text = "";
                    datToPeriod.Text = "";
                    txtFromDate.Text = "";
                    txtToDate.Text = "";
                    lblPeriod.Text = "Date";
                }
                else
                {
                    txtToDate.Visible = true;
                    txtFromDate.Visible = true;
                    datToPeriod.Visible = false;
                    datFromPeriod.Visible = false;
                    if ((this.Text != "Movement List By Code" && this.Text != "Stock Value by Period(Summary)" && this.Text != "Stock Value by Period(Detailed)") || this.Text != "Physical Stock Movment List")
                    {
                        this.Text = "Movement List By Period";
                    }

                    // Switching back to period mode restores the first period through the current
                    // period of the current year from the stock options row.
                    txtFromDate.Text = "01/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    txtToDate.Text = dtStockOption.Rows[0]["intCrntPeriod"].ToString().Trim() + "/" + dtStockOption.Rows[0]["intCrntYear"].ToString().Trim();
                    lblPeriod.Text = "Period";
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while changing filter type.", GlobalVeriables.CompanyName);
            }
        }
    }
}
