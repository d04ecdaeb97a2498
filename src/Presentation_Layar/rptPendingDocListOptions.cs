/*
 * Collects the options for a pending document list report and then shows it. Load reads the NL
 * settings, fills the document-type and sort lists for GlobalVeriables.ModuleType, and presets the
 * period range. Each range box is checked against the database or the period rules when focus
 * leaves it. The lookup buttons, or F7 in a box, open SearchProduct, which is set up through
 * static flags and returns its pick in GlobalVeriables.dorrevikAttachmentCode. Ok or the Save key
 * runs loadReport, which builds a SQL filter with setFilters, fetches the rows through
 * SOPProperties and shows rptgrdCustomDocumentList.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptPendingDocListOptions : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the NL settings read in Load; it stays null until that read succeeds. Row 0 of its
        /// first table supplies intCrntYear (used by loadDatePeriod) and intNoOfPeriods (used by
        /// loadDatePeriod and by the cross-year branch of setFilters).
        /// </summary>
        DataSet dsNlSettings = null;

        /// <summary>
        /// Static flag that other code can read; loadReport sets it just before
        /// getPendingDocQtyList and clears it right after that call returns.
        /// </summary>
        public static bool IsPendigDocList = false;

        /// <summary>
        /// Shared by the Enter, MouseDown and MouseUp handlers so that a click which gives a box
        /// focus selects its whole text, while a later click inside a box that already has focus
        /// places the caret normally.
        /// </summary>
        bool enter, needSelect;
        /// <summary>
        /// Only builds the designer controls. The combo lists and period defaults are filled in
        /// Load, because they depend on ModuleType and on the NL settings.
        /// </summary>
        public rptPendingDocListOptions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any exception from reading the settings or from either fill step stops the remaining
        /// steps and shows one generic message; the form stays open.
        /// </summary>
        private void rptPendingDocListOptions_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The settings must be read before loadDatePeriod, which dereferences
                // dsNlSettings.
                AddJournalEntry objAddJournalEntry = new AddJournalEntry();
                dsNlSettings = objAddJournalEntry.getNLSettings();

                loadDocNSortType();
                loadDatePeriod();
                
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void rptPendingDocListOptions_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // e.KeyCode drops modifier bits, so a modifier held with the Exit key still
                // matches here. ProcessCmdKey compares the full keyData instead. If
                // GlobalVeriables.Exit is not numeric, Int32.Parse throws and the catch shows the
                // closing message.
                if ((int)e.KeyCode == Int32.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebuilds both combo lists for the current module, replacing the designer items. The
        /// index of each sort entry depends on the module: PO gives Supplier, Document, Product; SO
        /// gives Customer, Document, Product; IN gives only Document, Product. loadReport relies on
        /// these indices.
        /// </summary>
        private void loadDocNSortType()
        {
            try
            {
                // Clearing first keeps the designer's default items from being mixed with the
                // module's items.
                cboDocType.Properties.Items.Clear();
                cboSortBy.Properties.Items.Clear();

                if (GlobalVeriables.ModuleType == "IN")
                {
                    cboDocType.Properties.Items.Add("Invoices");
                }
                else if (GlobalVeriables.ModuleType == "PO")
                {
                    cboDocType.Properties.Items.Add("PR");
                    cboDocType.Properties.Items.Add("Quotations");
                    cboDocType.Properties.Items.Add("Orders");
                    cboDocType.Properties.Items.Add("GRN");
                    cboDocType.Properties.Items.Add("Invoices");
                    
                    // The account sort is added first, so under PO and SO it takes index 0. That
                    // is the index loadReport falls back to for summaries.
                    cboSortBy.Properties.Items.Add("Supplier");
                }
                else if (GlobalVeriables.ModuleType == "SO")
                {
                    cboDocType.Properties.Items.Add("Quotations");
                    cboDocType.Properties.Items.Add("Proformas");
                    cboDocType.Properties.Items.Add("Orders");
                    cboDocType.Properties.Items.Add("Despatches");
                    cboDocType.Properties.Items.Add("Invoices");
                    
                    cboSortBy.Properties.Items.Add("Customer");
                }

                // These two are appended after any account entry: indices 1 and 2 under PO and SO,
                // but 0 and 1 under IN.
                cboSortBy.Properties.Items.Add("Document");
                cboSortBy.Properties.Items.Add("Product");

                // Selects the first document type, and the account sort (or Document under IN) as
                // the default.
                cboDocType.SelectedIndex = 0;
                cboSortBy.SelectedIndex = 0;
            }
            catch (Exception)
            {
                
                // Rethrows to Load's handler, which shows the single load error message.
                throw;
            }
        }

        /// <summary>
        /// Presets the range to cover the whole current year. Example: intCrntYear Y with 12
        /// periods gives "01/Y" and "12/Y"; with 9 periods the To box becomes "09/Y" because of the
        /// two-digit padding. If the settings table has no rows, both boxes keep their designer
        /// text.
        /// </summary>
        private void loadDatePeriod()
        {
            try
            {
                if (dsNlSettings.Tables[0].Rows.Count > 0)
                {
                    txtFromDate.Text = "01" + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    txtToDate.Text = dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"].ToString().PadLeft(2, '0') + "/" + dsNlSettings.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Checks that a typed From document number exists in the module's header table. The lookup
        /// runs only when the box is not empty.
        /// </summary>
        private void txtMovNoFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                // When focus leaves because Cancel was clicked, Cancel is already the active
                // control, so the check is skipped and the form can close without a prompt.
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                globalDataSet objGlobalDataSet = new globalDataSet();
                string strSQLQuery = "";

                if (txtMovNoFrom.Text != "")
                {
                    // PO reads tblPOPHeaderTran, while SO and IN read tblHeaderTran. Doubling
                    // single quotes keeps the typed text inside the SQL string literal.
                    if (GlobalVeriables.ModuleType == "PO")
                        strSQLQuery = "select * from tblPOPHeaderTran where strSopDocNo='" + txtMovNoFrom.Text.Replace("'", "''") + "'";
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        strSQLQuery = "select * from tblHeaderTran where strSopDocNo='" + txtMovNoFrom.Text.Replace("'", "''") + "'";

                    // No matching header row counts as an invalid number. The text is selected and
                    // focus is returned so the user can retype it.
                    if (objGlobalDataSet.getDataset(strSQLQuery).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMovNoFrom.SelectAll();
                        txtMovNoFrom.Focus();
                    }
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as txtMovNoFrom_Leave, applied to the To document number.
        /// </summary>
        private void txtMovNoTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                globalDataSet objGlobalDataSet = new globalDataSet();
                string strSQLQuery = "";

                if (txtMovNoTo.Text != "")
                {
                    if (GlobalVeriables.ModuleType == "PO")
                        strSQLQuery = "select * from tblPOPHeaderTran where strSopDocNo='" + txtMovNoTo.Text.Replace("'", "''") + "'";
                    
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                        strSQLQuery = "select * from tblHeaderTran where strSopDocNo='" + txtMovNoTo.Text.Replace("'", "''") + "'";

                    if (objGlobalDataSet.getDataset(strSQLQuery).Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid document number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtMovNoTo.SelectAll();
                        txtMovNoTo.Focus();
                    }
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating document number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Normalises the From period to "MM/YYYY", checks the period number against the configured
        /// count, and then checks it against the To period. Each failure shows a message and sends
        /// focus back; any exception, such as text without a '/', ends in the catch message.
        /// </summary>
        private void txtFromDate_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                // A blank period is accepted without checks. setFilters then reads it as period 0,
                // year 0.
                if (txtFromDate.Text.Trim() != "")
                {
                    // Text that is not already seven characters is rebuilt as a two-digit month
                    // plus the year. For example "3/5" becomes "03/05", "3/24" becomes "03/24",
                    // "3/2024" becomes "03/2024", and "3/" becomes "03/00" because an empty year
                    // is read as 0.
                    if (txtFromDate.Text.Length != 7)
                    {
                        string[] arrPeriod = txtFromDate.Text.Split('/');

                        int intMonth = Convert.ToInt32(arrPeriod[0]);
                        int intYear = (arrPeriod[1] == "" ? 0 : Convert.ToInt32(arrPeriod[1]));

                        txtFromDate.Text = intMonth.ToString().PadLeft(2, '0') + "/" +
                                           (intYear.ToString().Length == 1 ? intYear.ToString().PadLeft(2, '0') : intYear.ToString());
                    }

                    // A two-digit year gets a century. With C the last two digits of the current
                    // year, a year above C+12 gets "19" and any other gets "20". For example, when
                    // C is 25, "03/38" becomes "03/1938" and "03/37" becomes "03/2037".
                    if (txtFromDate.Text != null && txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int Cyear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                        if (txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1)) > (Cyear + 12))
                            txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "19" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                        else
                            txtFromDate.Text = txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf("/") + 1) + "20" + txtFromDate.Text.Substring(txtFromDate.Text.IndexOf("/") + 1);
                    }
                    else if (txtFromDate.Text.Length != 7)
                    {
                        // Reached when the year part is neither two digits nor part of a
                        // seven-character "MM/YYYY", for example a three-digit year.
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtFromDate.Focus();
                        txtFromDate.SelectAll();
                        return;
                    }

                    // The month part must lie between 1 and the count from getNoOfPeriods. For
                    // example, "13/2024" is rejected when 12 periods are configured.
                    if (txtFromDate.Text != null && txtFromDate.Text.Length == 7)
                    {
                        int intPriod = Convert.ToInt32(txtFromDate.Text.Split('/')[0]);
                        AddJournalEntry objAddJournalEntry = new AddJournalEntry();

                        if (intPriod > objAddJournalEntry.getNoOfPeriods() || intPriod <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objAddJournalEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                            txtFromDate.Focus();
                            return;
                        }
                    }

                    // An empty To box passes validatePeriod. Otherwise a From period that is later
                    // than the To period fails.
                    if (validatePeriod() == false)
                    {
                        XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                        // If focus is moving into the To box (the active control sits inside
                        // txtToDate), it is left there so the range can be corrected from that
                        // end. Otherwise focus returns to From.
                        if (this.ActiveControl.Parent.Name == "txtToDate")
                            return;
                        else
                            txtFromDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Applies the same normalisation, century rule, period-count check and range check as
        /// txtFromDate_Leave, to the To period.
        /// </summary>
        private void txtToDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (txtToDate.Text.Trim() != "")
                {
                    if (this.ActiveControl.Name == "btnCancel")
                        return;

                    if (txtToDate.Text.Length != 7)
                    {
                        string[] arrPeriod = txtToDate.Text.Split('/');

                        int intMonth = Convert.ToInt32(arrPeriod[0]);
                        int intYear = (arrPeriod[1] == "" ? 0 : Convert.ToInt32(arrPeriod[1]));

                        txtToDate.Text = intMonth.ToString().PadLeft(2, '0') + "/" +
                                         (intYear.ToString().Length == 1 ? intYear.ToString().PadLeft(2, '0') : intYear.ToString());
                    }

                    if (txtToDate.Text != null && txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2)
                    {
                        int Cyear = Convert.ToInt32(DateTime.Now.Year.ToString().Trim().Substring(2));

                        if (txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1).Length == 2 && Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1)) > (Cyear + 12))
                            txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "19" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                        else
                            txtToDate.Text = txtToDate.Text.Substring(0, txtToDate.Text.IndexOf("/") + 1) + "20" + txtToDate.Text.Substring(txtToDate.Text.IndexOf("/") + 1);
                    }
                    else if (txtToDate.Text.Length != 7)
                    {
                        XtraMessageBox.Show("Invalid period.", GlobalVeriables.CompanyName);
                        txtToDate.Focus();
                        txtToDate.SelectAll();
                        return;
                    }


                    if (txtToDate.Text != null && txtToDate.Text.Length == 7)
                    {
                        int intPriod = Convert.ToInt32(txtToDate.Text.Split('/')[0]);
                        AddJournalEntry objAddJournalEntry = new AddJournalEntry();

                        if (intPriod > objAddJournalEntry.getNoOfPeriods() || intPriod <= 0)
                        {
                            XtraMessageBox.Show("Period should be between 1 and " + objAddJournalEntry.getNoOfPeriods().ToString() + ".", GlobalVeriables.CompanyName);
                            txtToDate.Focus();
                            return;
                        }
                    }

                    if (validatePeriod() == false)
                    {
                        XtraMessageBox.Show("Invalid period range.", GlobalVeriables.CompanyName);
                        // Mirrors the From handler: when focus is moving into txtFromDate it stays
                        // there; otherwise it returns to the To box.
                        if (this.ActiveControl.Parent.Name == "txtFromDate")
                            return;
                        else
                            txtToDate.Focus();
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks a typed From product code against tblStockMst. An unknown code shows a message
        /// and then opens the product lookup for this box.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                StockProperties objStockProperties = new StockProperties();

                // IsProductExist takes a complete query. A non-empty code with no matching row
                // counts as invalid, and an empty box is not checked.
                if (txtProductFrom.Text != "" && objStockProperties.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductFrom.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                    // The lookup writes its pick into txtProductFrom and puts focus back there, so
                    // leaving the box again validates the new value.
                    btnProdFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtProductTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                StockProperties objStockProperties = new StockProperties();

                if (txtProductTo.Text != "" && objStockProperties.IsProductExist("Select strstkCode from tblStockMst where strstkCode='" + txtProductTo.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Invalid product code.", GlobalVeriables.CompanyName);
                    btnProdTo_Click(sender, e);
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Checks warehouse codes the same way, using the same IsProductExist helper with a query
        /// on tblWhMst.
        /// </summary>
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                StockProperties objStockProperties = new StockProperties();

                if (txtWHFrom.Text != "" && objStockProperties.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtWHFrom.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                    btnWHFrom_Click(sender, e);
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void txtWHTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                this.Cursor = Cursors.WaitCursor;

                StockProperties objStockProperties = new StockProperties();

                if (txtWHTo.Text != "" && objStockProperties.IsProductExist("Select strWhCode from tblWhMst where strWhCode='" + txtWHTo.Text.Replace("'", "''") + "'") == false)
                {
                    XtraMessageBox.Show("Invalid warehouse code.", GlobalVeriables.CompanyName);
                    btnWHTo_Click(sender, e);
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the From account against the module's account type: suppliers for PO, delivery
        /// accounts for SO and IN. Under any other module no check is made.
        /// </summary>
        private void txtCustAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel")
                    return;

                if (txtCustAccFrom.Text != "")
                {

                    SLCustListProperties objSlCustListProperties = new SLCustListProperties();

                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        // Both validators signal an unknown code by returning an empty string. The
                        // lookup is then opened for this box.
                        if (objSlCustListProperties.isValidSupplier(txtCustAccFrom.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            btnCustomerFrom_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (objSlCustListProperties.isValidDeliveryAcc(txtCustAccFrom.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            btnCustomerFrom_Click(sender, e);
                        }
                    }
                }

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same account check as txtCustAccFrom_Leave, for the To box.
        /// </summary>
        private void txtCustAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (txtCustAccTo.Text != "")
                {

                    SLCustListProperties objSlCustListProperties = new SLCustListProperties();

                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        if (objSlCustListProperties.isValidSupplier(txtCustAccTo.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid supplier code.", GlobalVeriables.CompanyName);
                            btnCustomerTo_Click(sender, e);
                        }
                    }
                    else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        if (objSlCustListProperties.isValidDeliveryAcc(txtCustAccTo.Text) == "")
                        {
                            XtraMessageBox.Show("Invalid customer code.", GlobalVeriables.CompanyName);
                            btnCustomerTo_Click(sender, e);
                        }
                    }
                }

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while validating account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct in product mode and copies a non-blank result into txtProductFrom. A
        /// cancelled or empty pick leaves the typed text in place.
        /// </summary>
        private void btnProdFrom_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // SearchProduct is set up through static flags before ShowDialog and returns the
                // chosen code in GlobalVeriables.dorrevikAttachmentCode.
                SearchProduct.IsproductCode = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // Clears the shared result globals, so a later lookup anywhere does not pick up
                // this result.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;


                // Resets the static mode flag, so the next SearchProduct opened elsewhere does not
                // start in product mode.
                SearchProduct.IsproductCode = false;

                // Returns focus to the box; when it is left again, its Leave validation runs on
                // the new value.
                txtProductFrom.Focus();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same product lookup as btnProdFrom_Click, filling txtProductTo.
        /// </summary>
        private void btnProdTo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                SearchProduct.IsproductCode = true;
                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;

                txtProductTo.Focus();


            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct with the warehouse and stock-report flags set, fills txtWHFrom with
        /// a non-blank pick, then clears both flags and the result globals.
        /// </summary>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Cursor.Current = Cursors.WaitCursor;

                SearchProduct frmSearchProduct = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                frmSearchProduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;


                txtWHFrom.Focus();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same warehouse lookup as btnWHFrom_Click, filling txtWHTo.
        /// </summary>
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                Cursor.Current = Cursors.WaitCursor;

                SearchProduct frmSearchProduct = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                frmSearchProduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;


                txtWHTo.Focus();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct for an account. The module decides whether it searches suppliers
        /// (PO) or customers (SO, IN), and IsStockReport is set in both cases.
        /// </summary>
        private void btnCustomerFrom_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct.isCustomerCode = true;
                }

                SearchProduct.IsStockReport = true;

                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();
                // A cancelled search leaves dorrevikAttachmentCode empty, so the typed text stays in
                // the box.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCustAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // Clears the code, the description and the search text, and resets all three
                // flags, whichever one was set.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;

                txtCustAccFrom.Focus();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Same account lookup as btnCustomerFrom_Click, filling txtCustAccTo.
        /// </summary>
        private void btnCustomerTo_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    SearchProduct.isCustomerCode = true;
                }
                SearchProduct.IsStockReport = true;

                SearchProduct frmSearchProduct = new SearchProduct();
                frmSearchProduct.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCustAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                
                SearchProduct.isCustomerCode = false;
                SearchProduct.IsSupplierCode = false;
                SearchProduct.IsStockReport = false;

                txtCustAccTo.Focus();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Any exception raised while building or showing the report ends here as a single message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                loadReport();
                
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the filter, fetches the pending document rows and, if there are any, opens the
        /// report with flags derived from the combo indices.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Clears these report globals so values left by an earlier report are not reused.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                SOPProperties objSOPProperties = new SOPProperties();
                DataTable dtReportValue = null;
                IsPendigDocList = true;

                // Summary (index 1) with sort index 2 is switched back to index 0. Index 2 exists
                // only under PO and SO, where it is Product, so those summaries use the account
                // sort, and the combo visibly changes.
                if (cboReportType.SelectedIndex == 1 && cboSortBy.SelectedIndex == 2)
                    cboSortBy.SelectedIndex = 0;

                // setFilters must run before the fetch; it reads the current range boxes and
                // dsNlSettings.
                string strFilters = setFilters();  

                DataSet dsReportData = objSOPProperties.getPendingDocQtyList(true,cboReportType.SelectedItem.ToString(), cboSortBy.SelectedItem.ToString(), 
                    cboDocType.SelectedItem.ToString(), strFilters, "", "", "", "", "", "", out dtReportValue);
                
                IsPendigDocList = false;

                // A null data set or an empty first table shows "No information available." and no
                // report.
                if (dsReportData != null && dsReportData.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow drow in dsReportData.Tables[0].Rows)
                    {
                        // Rows with a blank currency code get the host currency, in place, before
                        // the table is handed to the report.
                        if (drow["strCurCode"].ToString() == "")
                            drow["strCurCode"] = GlobalVeriables.gstrHostCurCode;
                    }

                    string strOtherrangeDescs = "";

                    rptgrdCustomDocumentList Report = new rptgrdCustomDocumentList();
                    Report.dtDocumentList = dsReportData.Tables[0];
                    Report.dtReportValue = dtReportValue;
                    // Index 0 (Detailed) converts to false and index 1 (Summary) to true.
                    Report.isSummaryReport = Convert.ToBoolean(cboReportType.SelectedIndex);
                    // Always false here, whatever the sort or report type.
                    Report.addSubTotal = false;
                    // Any sort index other than 0 converts to true. Under PO and SO both Document
                    // (1) and Product (2) set isSortByDoc; under IN, which has no account sort,
                    // Document (0) and Product (1) both set it.
                    Report.isSortByDoc = GlobalVeriables.ModuleType == "IN" || Convert.ToBoolean(cboSortBy.SelectedIndex);
                    Report.isPendingRpt = true;
                    // Product, warehouse and document ranges go to Ranges; account and period
                    // ranges come back through the out parameter as otherRanges.
                    Report.Ranges = setFilterRange(out strOtherrangeDescs);
                    Report.otherRanges = strOtherrangeDescs;
                    Report.ShowDialog();
                }
                else
                {
                    XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                }                
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Closes and then disposes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared KeyDown for the six lookup boxes. F7 opens the lookup that matches the box,
        /// passing the box itself as sender.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                if (e.KeyCode == Keys.F7)
                {
                    // Dispatch is by control name, so a renamed box falls through the switch and
                    // F7 does nothing for it.
                    switch (((DevExpress.XtraEditors.TextEdit)sender).Name)
                    {
                        case "txtProductFrom":
                            btnProdFrom_Click(sender, e);
                            break;
                        case "txtProductTo":
                            btnProdTo_Click(sender, e);
                            break;
                        case "txtWHFrom":
                            btnWHFrom_Click(sender, e);
                            break;
                        case "txtWHTo":
                            btnWHTo_Click(sender, e);
                            break;
                        case "txtCustAccFrom":
                            btnCustomerFrom_Click(sender, e);
                            break;
                        case "txtCustAccTo":
                            btnCustomerTo_Click(sender, e);
                            break;
                    }
                }
            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while selecting code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Returns false only when the From period comes after the To period. If either box is
        /// empty, it returns true.
        /// </summary>
        private bool validatePeriod()
        {
            try
            {
                bool isValid = true;

                if (txtFromDate.Text!="" && txtToDate.Text!="")
                {
                    int intFirstPeriod = 0;
                    int intFirstYear = 0;
                    int intLastPriod = 0;
                    int intLastYear = 0;

                    // Expects "MM/YYYY". Text without a '/' makes Substring throw, and the
                    // exception is rethrown to the calling Leave handler.
                    intFirstPeriod = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    intFirstYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                    intLastPriod = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    intLastYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));

                    // && binds tighter than ||, so this is true when the From year is later, or
                    // when the years are equal and the From period is later. For example, 05/2024
                    // to 03/2024 fails, while 11/2023 to 02/2024 passes.
                    if (intFirstYear == intLastYear && intFirstPeriod > intLastPriod || intFirstYear > intLastYear)
                        isValid = false;
                }

                return isValid;
            }
            catch (Exception)
            {
                
                throw;
            }
        }

        private void cboReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

            }
            catch (Exception)
            {

                XtraMessageBox.Show("An error occurred while changing report type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds readable range captions for the report, one for each visible From box. Each entry
        /// is the label, "From", the From value, " to" and the To value, followed by a comma; the
        /// period entry has no trailing comma.
        /// </summary>
        private string setFilterRange(out string otherRange)
        {
            try
            {
                string strFilterRanges = "";
                otherRange = "";

                if (txtProductFrom.Visible == true)
                    strFilterRanges = strFilterRanges + "Product From " + txtProductFrom.Text + " to" + txtProductTo.Text + ",";

                if (txtWHFrom.Visible == true)
                    strFilterRanges = strFilterRanges + "Warehouse From " + txtWHFrom.Text + " to" + txtWHTo.Text + ",";

                if (txtMovNoFrom.Visible == true)
                {
                    strFilterRanges = strFilterRanges + "Document number From " + txtMovNoFrom.Text + " to" + txtMovNoTo.Text + ",";
                }

                // Account and period captions go into the out string instead of the returned one.
                if (txtCustAccFrom.Visible == true)
                    otherRange = otherRange + "Account From " + txtCustAccFrom.Text + " to" + txtCustAccTo.Text + ",";

                if (txtFromDate.Visible == true)
                    otherRange = otherRange + "Period From " + txtFromDate.Text + " to" + txtToDate.Text;

                return strFilterRanges;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Returns a SQL condition fragment for the report query, built from the four code ranges
        /// and the period range. Column names are qualified by the module's header and detail
        /// tables.
        /// </summary>
        private string setFilters()
        {
            try
            {
                NLReportQueries objNLReportQueries = new NLReportQueries();

                string mainTable = "";
                string dtlTable = "";

                // PO uses the tblPOPHeaderTran and tblPOPDetailTran tables; SO and IN use
                // tblHeaderTran and tblDetailTran.
                if (GlobalVeriables.ModuleType == "PO")
                {
                    mainTable = "tblPOPHeaderTran";
                    dtlTable = "tblPOPDetailTran";
                }
                else if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    mainTable = "tblHeaderTran";
                    dtlTable = "tblDetailTran";
                }

                string strFilters = string.Empty;

                // Appends whatever setFilterCondition returns for each From/To pair. Warehouse and
                // product match detail columns; document number and account match header columns.
                strFilters = strFilters + objNLReportQueries.setFilterCondition(txtWHFrom.Text, txtWHTo.Text, dtlTable + ".strWhCode");
                strFilters = strFilters + objNLReportQueries.setFilterCondition(txtProductFrom.Text, txtProductTo.Text, dtlTable + ".strDorrevikCode");
                strFilters = strFilters + objNLReportQueries.setFilterCondition(txtMovNoFrom.Text, txtMovNoTo.Text, mainTable + ".strSopDocNo");
                strFilters = strFilters + objNLReportQueries.setFilterCondition(txtCustAccFrom.Text, txtCustAccTo.Text, mainTable + ".strInvAccCode");


                // With both period boxes empty, all four values stay 0, so the same-year branch
                // below is taken with period and year 0.
                int intFromPeriod = 0, intFromYear = 0, intToPeriod = 0, intToYear = 0;

                if (txtFromDate.Text != "" && txtFromDate.Text != null)
                {
                    intFromPeriod = Convert.ToInt32(txtFromDate.Text.Substring(0, txtFromDate.Text.IndexOf('/')));
                    intFromYear = Convert.ToInt32(txtFromDate.Text.Substring(txtFromDate.Text.IndexOf('/') + 1));
                }

                if (txtToDate.Text != "" && txtToDate.Text != null)
                {
                    intToPeriod = Convert.ToInt32(txtToDate.Text.Substring(0, txtToDate.Text.IndexOf('/')));
                    intToYear = Convert.ToInt32(txtToDate.Text.Substring(txtToDate.Text.IndexOf('/') + 1));
                }

                // Same year: periods From..To of that year. For example, 03/2024 to 08/2024 gives
                // intPeriod between 3 and 8 with intYearNo 2024. Different years: From..last
                // period of the first year, all years strictly between, and 1..To of the last
                // year. For example, 10/2023 to 02/2025 with 12 periods covers 10–12 of 2023, all
                // of 2024 and 1–2 of 2025.
                if (intFromYear == intToYear)
                    strFilters = strFilters + " and (" + mainTable + ".intPeriod >=" + intFromPeriod.ToString() + " and " + mainTable + ".intPeriod<=" + intToPeriod.ToString() + " and " + mainTable + ".intYearNo=" + intToYear.ToString() + ")";
                else
                    strFilters = strFilters + " and ((" + mainTable + ".intPeriod >=" + intFromPeriod.ToString() + " AND " + mainTable + ".intPeriod <= " + Convert.ToInt32(dsNlSettings.Tables[0].Rows[0]["intNoOfPeriods"]).ToString() + " AND " + mainTable + ".intYearNo = " + intFromYear.ToString() + ") OR (" + mainTable + ".intYearNo < " + intToYear.ToString() + " AND " + mainTable + ".intYearNo > " + intFromYear.ToString() + ") OR  (" + mainTable + ".intPeriod <= " + intToPeriod.ToString() + " AND " + mainTable + ".intYearNo = " + intToYear.ToString() + "))";

                return strFilters;
            }
            catch (Exception)
            {                
                throw;
            }
        }

        /// <summary>
        /// Runs through BeginInvoke after the current messages, ending the short window in which a
        /// focusing click counts as "entering".
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }
        /// <summary>
        /// Shared Enter handler for every range box. It marks that focus just arrived and queues
        /// the reset.
        /// </summary>
        private void txtMovNoFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                // BeginInvoke posts the reset instead of running it now, so enter is still true
                // while the MouseDown of the same click is handled.
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// When the click itself gave focus, enter is still set, so needSelect becomes true. A
        /// later click in an already focused box sees enter false.
        /// </summary>
        private void txtMovNoFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        /// <summary>
        /// Selecting on MouseUp, after the click has placed the caret, keeps the whole text
        /// selected.
        /// </summary>
        private void txtMovNoFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect == true)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// Runs before the focused control sees the key. The Exit key closes and disposes the form,
        /// and the Save key runs loadReport; both return true so the key goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Records which branch was running, so the catch shows the matching message.
            int intState = 0;

            try
            {
                // keyData includes modifier bits, so the Exit key only matches when pressed with
                // exactly the modifiers encoded in GlobalVeriables.Exit.
                if ((int)keyData == Int32.Parse(GlobalVeriables.Exit))
                {
                    intState = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }

                //save
                if ((int)keyData == Int32.Parse(GlobalVeriables.Save))
                {
                    // Runs the same report path as the Ok button, but without the wait cursor.
                    loadReport();
                    return true;
                }
            }
            catch (Exception)
            {
                if (intState == 1)
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }

            // Keys that match neither setting, and keys whose handling threw, go on to normal
            // processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
