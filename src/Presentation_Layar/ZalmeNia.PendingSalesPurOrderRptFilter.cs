/*
 * Collects range filters for a pending sales-order or purchase-order report, builds a SQL
 * condition string and a readable status line from them, and shows the result in a grid dialog.
 * The mode follows only from the form's Text: the sales caption switches labels and sort choices
 * on Load, and every other Text, including the designer default, runs in purchase mode. Lookup
 * buttons and F7 open SearchProduct through static flags and read the pick back from
 * GlobalVeriables. Leave handlers check each typed code against the database. Ok or the Save key
 * runs textValidation, then getQuery, then StockProp.getReportResult, and regroups the rows before
 * display.
 */
namespace ZalmeNia.Presentation_Layar
{
    using System;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using System.Data;
    using System.Windows.Forms;
    using ZalmeNia.DataAccess;
    using FastReport;

    /// <summary>
    /// One instance serves either mode. Each Leave handler is shared by a From box and its To box,
    /// and the Enter and mouse handlers are shared by all eight code boxes, as wired in
    /// InitializeComponent.
    /// </summary>
    public class PendingSalesPurOrderRptFilter : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set when a box gains focus and cleared by a queued ResetEnterFlag call, so
        /// txtNOFrom_MouseDown can tell whether the current press is the one that brought focus.
        /// </summary>
        private bool enter;
        /// <summary>
        /// Decided on MouseDown and read on MouseUp; true means the release selects all of the box
        /// text.
        /// </summary>
        private bool needSelect;
        private System.ComponentModel.IContainer components;
        private global::System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.Utils.ImageCollection imageCollection1;
        /// <summary>
        /// Data helper for this form. Every existence check, range check and the report query go
        /// through it, and IsTrue is set on it just before getReportResult is called.
        /// </summary>
        private ZalmeNia.BussinessLogic.StockProperties StockProp = new ZalmeNia.BussinessLogic.StockProperties();
        private ZalmeNia.BussinessLogic.NLAccListProperties objNLProp = new ZalmeNia.BussinessLogic.NLAccListProperties();
        private ZalmeNia.BussinessLogic.globalDataSet objGlbDataSet = new BussinessLogic.globalDataSet();
        /// <summary>
        /// Rebuilt from empty on each getQuery call. It holds only the ' and ...' fragments for
        /// filled ranges and stays empty when every box is empty.
        /// </summary>
        private string strConditions = "";
        /// <summary>
        /// Readable summary of the chosen ranges, copied to the report's status label. getQuery's
        /// number-range step always assigns it afresh and the later steps append to it.
        /// </summary>
        private string ReportStatus = "";
        private DevExpress.XtraEditors.SimpleButton btnNumberTo;
        private DevExpress.XtraEditors.SimpleButton btnNumberFrom;
        private DevExpress.XtraEditors.TextEdit txtNoTo;
        private DevExpress.XtraEditors.TextEdit txtNOFrom;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumber;
        private DevExpress.XtraEditors.SimpleButton btnSuppTo;
        private DevExpress.XtraEditors.SimpleButton btnSuppFrom;
        private DevExpress.XtraEditors.TextEdit txtSuppTo;
        private DevExpress.XtraEditors.TextEdit txtSuppFrom;
        private DevExpress.XtraEditors.LabelControl lblToSalesMan;
        private DevExpress.XtraEditors.LabelControl lblSupp;
        private DevExpress.XtraEditors.SimpleButton btnWHTo;
        private DevExpress.XtraEditors.SimpleButton btnWHFrom;
        private DevExpress.XtraEditors.TextEdit txtWHTo;
        private DevExpress.XtraEditors.LabelControl lblWHTo;
        private DevExpress.XtraEditors.TextEdit txtWHFrom;
        private DevExpress.XtraEditors.LabelControl lblWH;
        private DevExpress.XtraEditors.SimpleButton btnSearchTo;
        private DevExpress.XtraEditors.SimpleButton btnSearchFrom;
        private DevExpress.XtraEditors.TextEdit txtProductTo;
        private DevExpress.XtraEditors.TextEdit txtProductFrom;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblProduct;

        private DataTable dtTemp = new DataTable();
        private string strTemp = "";
        private DataTable dtStockOption = new DataTable();
        private DataTable dtNlOption = new DataTable();
        public static string filtercode = "";
        private DevExpress.XtraEditors.ComboBoxEdit cmbSortBy;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkPoPosted;
        private DevExpress.XtraEditors.LabelControl lblPOPosted;

        /// <summary>
        /// Only builds the controls. The sales-mode relabelling waits for Load, so Text must
        /// already hold the sales caption by then to take effect.
        /// </summary>
        public PendingSalesPurOrderRptFilter()
        {
            InitializeComponent();
        }

        private void PendingSalesPurOrderRptFilter_Load(object sender, EventArgs e)
        {
            try
            {
                // Purchase mode needs no change here, because the designer already shows the PO
                // labels, the PO sort list and the posted checkbox.
                if(this.Text == "Pending Sales Order List-Options")
                {
                    this.lblNumber.Text = "SO Number";
                    this.lblSupp.Text = "Customer";
                    // The sort list is rebuilt with the same three positions, so loadReport's
                    // index tests (0 for reference, 1 for product, anything else for due date)
                    // hold in both modes.
                    this.cmbSortBy.Properties.Items.Clear();
                    this.cmbSortBy.Properties.Items.Add("SO Reference");
                    this.cmbSortBy.Properties.Items.Add("Product");
                    this.cmbSortBy.Properties.Items.Add("Delivery Due Date");
                    // Index 0 makes the document-reference grouping the default.
                    this.cmbSortBy.SelectedIndex = 0;
                    // Hiding the checkbox also makes loadReport leave StockProp.IsTrue untouched
                    // in sales mode.
                    this.lblPOPosted.Visible = this.chkPoPosted.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // A failure here only shows a message; the form still opens with whatever labels
                // had been set before the error.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The search dialog is steered by static flags on SearchProduct and hands its pick back in
        /// GlobalVeriables.dorrevikAttachmentCode. Both are reset after the dialog closes, so the next
        /// search starts in the default mode with no leftover pick. A null or blank pick leaves the
        /// box unchanged.
        /// </summary>
        private void btnSearchFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                // The flag must be raised before ShowDialog so the dialog opens in product mode.
                // It is lowered only after the dialog returns.
                SearchProduct.IsproductCode = true;
                SearchProduct ProdDlg = new SearchProduct();
                ProdDlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtProductFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                SearchProduct.IsproductCode = false;
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception ex)
            {
                // If the dialog throws, the resets above are skipped, so the static flags and the
                // shared pick keep the values they had at that point.
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Same flow as btnSearchFrom_Click but fills txtProductTo. The resets come in a different
        /// order, which changes nothing because no code runs between them.
        /// </summary>
        private void btnSearchTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                
                SearchProduct.IsproductCode = true;
                SearchProduct ProdDlg = new SearchProduct();
                ProdDlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtProductTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsproductCode = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading product list.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Warehouse lookup. The dialog runs with both IsWhouseCode and IsStockReport raised. Both
        /// are lowered after it closes, together with the shared search text and pick.
        /// </summary>
        private void btnWHFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SearchProduct WhDlg = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                WhDlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtWHFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception ex)
            {
                // As with the other lookups, an exception skips the flag resets.
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnWHFrom_Click that fills txtWHTo instead.
        /// </summary>
        private void btnWHTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                SearchProduct WhDlg = new SearchProduct();
                SearchProduct.IsWhouseCode = true;
                SearchProduct.IsStockReport = true;
                WhDlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtWHTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsWhouseCode = false;
                SearchProduct.IsStockReport = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to the Leave event of both product boxes, so sender tells which box to check. An
        /// empty box is skipped. Otherwise the code must exist in tblStockMst.strstkCode, and a
        /// missing code shows a message and pulls focus back.
        /// </summary>
        private void txtProductFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txtText = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtText.Text != "")
                {
                    // EscapeSql doubles single quotes, so a typed apostrophe cannot end the
                    // literal early.
                    string strQry = "Select * from tblStockMst where strstkCode='" + EscapeSql(txtText.Text) + "'";
                    if (!StockProp.IsProductExist(strQry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Product code not exist.", GlobalVeriables.CompanyName);
                        // Focus is returned but the text is kept as typed.
                        txtText.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are rethrown to whatever raised the Leave event; no message is shown from
                // here.
                throw;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by both warehouse boxes. It follows the same pattern as the product check but
        /// queries tblWhMst.strWhCode, still through IsProductExist, whose result is read only as
        /// found or not found.
        /// </summary>
        private void txtWHFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txtText = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtText.Text != "")
                {
                    string strQry = "Select * from tblWhMst where strWhCode='" + EscapeSql(txtText.Text) + "'";
                    if (!StockProp.IsProductExist(strQry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("WH code not exist.", GlobalVeriables.CompanyName);
                        txtText.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses IsSONumber or IsPONumber from the mode, opens the search, copies a non-blank
        /// pick into txtNOFrom, and then lowers the flag it raised.
        /// </summary>
        private void btnNumberFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.IsSONumber = true;
                }
                else
                {
                    SearchProduct.IsPONumber = true;
                }
                SearchProduct Dlg = new SearchProduct();
                Dlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtNOFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The same mode test picks the flag to lower, so it matches the one raised above
                // as long as Text has not changed.
                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.IsSONumber = false;
                }
                else
                {
                    SearchProduct.IsPONumber = false;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading  number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnNumberFrom_Click that fills txtNoTo.
        /// </summary>
        private void btnNumberTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.IsSONumber = true;
                }
                else
                {
                    SearchProduct.IsPONumber = true;
                }
                SearchProduct Dlg = new SearchProduct();
                Dlg.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode.ToString().Trim() != "")
                {
                    this.txtNoTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.IsSONumber = false;
                }
                else
                {
                    SearchProduct.IsPONumber = false;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading  number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handles Leave for both number boxes. The number is looked up on strSopDocNo, in the
        /// header table of the current mode, while getQuery filters the matching detail table on a
        /// column of the same name.
        /// </summary>
        private void txtNoTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txtText = (DevExpress.XtraEditors.TextEdit)sender;
                if (txtText.Text != "")
                {
                    string strQry = "";
                    if (this.Text == "Pending Sales Order List-Options")
                    {
                        // Sales mode checks tblHeaderTran and purchase mode checks
                        // tblPOPHeaderTran.
                        strQry = "Select * from tblHeaderTran where strSopDocNo='" + EscapeSql(txtText.Text) + "'";
                    }
                    else
                    {
                        strQry = "Select * from tblPOPHeaderTran where strSopDocNo='" + EscapeSql(txtText.Text) + "'";
                    }
                    if (!StockProp.IsProductExist(strQry))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Number  not exist.", GlobalVeriables.CompanyName);
                        txtText.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Sales mode searches customers with isCustomerCode raised. Purchase mode searches
        /// suppliers with IsSupplierCode and IsStockReport raised. Each branch clears the shared
        /// code, description and search text afterwards and lowers its own flags.
        /// </summary>
        private void btnSuppFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.isCustomerCode = true;
                    SearchProduct objPayType = new SearchProduct();
                    objPayType.ShowDialog();
                    // This test rejects null and empty picks but does not trim, unlike the product
                    // and warehouse searches, so a pick made only of spaces is copied into the
                    // box.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtSuppFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.isCustomerCode = false;
                }
                else
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct.IsStockReport = true;
                    SearchProduct Dlg = new SearchProduct();
                    Dlg.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtSuppFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    SearchProduct.IsStockReport = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnSuppFrom_Click that fills txtSuppTo.
        /// </summary>
        private void btnSuppTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                if (this.Text == "Pending Sales Order List-Options")
                {
                    SearchProduct.isCustomerCode = true;
                    SearchProduct objPayType = new SearchProduct();
                    objPayType.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtSuppTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.isCustomerCode = false;
                }
                else
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct.IsStockReport = true;
                    SearchProduct Dlg = new SearchProduct();
                    Dlg.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtSuppTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                    SearchProduct.IsStockReport = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Handles Leave for both customer/supplier boxes. In purchase mode a supplier passes only
        /// if it appears in tblDorrevikTranHd as well as in tblPLCustomerMaster.
        /// </summary>
        private void txtSuppTo_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DevExpress.XtraEditors.TextEdit txtText = (DevExpress.XtraEditors.TextEdit)sender;
                string strQry = "";
                if (txtText.Text != "")
                {
                    if (this.Text == "Pending Sales Order List-Options")
                    {
                        // In sales mode, any row in tblCustomerMaster with this code counts as
                        // found.
                        strQry = "select * from tblCustomerMaster where strCustCode='" + EscapeSql(txtText.Text) + "'";
                    }
                    else
                    {
                        // The supplier code must match a customer code in tblPLCustomerMaster. Any
                        // returned row counts as found.
                        strQry = "Select DISTINCT tblPLCustomerMaster.strCustCode,tblDorrevikTranHd.strSuppCode AS Code " +
                                 ",strCustName AS Description " +
                                 "FROM tblDorrevikTranHd ,tblPLCustomerMaster " +
                                 "WHERE tblDorrevikTranHd.strSuppCode = tblPLCustomerMaster.strCustCode " +
                                 "and tblDorrevikTranHd.strSuppCode='" + EscapeSql(txtText.Text) + "'";
                    }
                    if (!StockProp.IsProductExist(strQry))
                    {
                        if (this.Text == "Pending Sales Order List-Options")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Customer not exist.", GlobalVeriables.CompanyName);
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Supplier not exist.", GlobalVeriables.CompanyName);
                        }
                        // Focus goes back to whichever of the two boxes raised Leave.
                        txtText.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Every error from validation, query or display ends here as one generic message. The
        /// cursor is restored in finally.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                loadReport();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Runs only when textValidation passes. It maps the sort choice to a SQL column and a
        /// result caption, then fetches rows using getQuery's conditions. The rows are regrouped
        /// under one header row per distinct group value, quantity columns are formatted by parts
        /// per unit, and an end marker is appended. The result is shown in rptgrdPendingOrder as a
        /// modal dialog.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Both report globals are cleared before validation, so they are blank even when
                // validation fails.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";

                if (textValidation())
                {
                    DataTable dtRpt = new DataTable();
                    string GroupBy = "";
                    string GroupByCaption = "";
                    // GroupBy is the SQL column passed to getReportResult. GroupByCaption must
                    // match a column name in the returned table, because sorting, grouping and the
                    // header rows all use it. Index 1 uses the same product column in both modes.
                    if (this.cmbSortBy.SelectedIndex == 0)
                    {
                        if (this.Text == "Pending Sales Order List-Options")
                        {
                            GroupBy = "tblDetailTran.strSopDocNo";
                            GroupByCaption = "SO Ref.";
                        }
                        else
                        {
                            GroupBy = "tblPoSummary.curPoNo";
                            GroupByCaption = "PO Ref.";
                        }
                    }
                    else if (this.cmbSortBy.SelectedIndex == 1)
                    {
                        GroupBy = "tblStockMst.strDorrevikCode";
                        GroupByCaption = "Product Code";
                    }
                    else
                    {
                        // Every index other than 0 and 1, including -1 when nothing is selected,
                        // groups by the header table's delivery due date.
                        if (this.Text == "Pending Sales Order List-Options")
                        {
                            GroupBy = "tblHeaderTran.datDelDueDate";
                        }
                        else
                        {
                            GroupBy = "tblPOPHeaderTran.datDelDueDate";
                        }
                        GroupByCaption = "Delivery Due Date";
                    } 
                    // Visible is false only after Load has run in sales mode, so only purchase
                    // mode copies the checkbox into StockProp.IsTrue.
                    if (this.chkPoPosted.Visible)
                    {
                        StockProp.IsTrue = this.chkPoPosted.Checked;
                    }
                    // getQuery runs here and also rewrites ReportStatus before the status label is
                    // filled below.
                    dtRpt = StockProp.getReportResult(getQuery(), this.Text, GroupBy).Tables[0];
                    if (dtRpt.Rows.Count > 0)
                    {
                        string qtyCaption = "";
                        if (this.Text == "Pending Sales Order List-Options")
                        {
                            qtyCaption  = "SO Qty.";
                        }
                        else
                        {
                            qtyCaption = "PO Qty.";
                        }
                        // Sorting the default view by the group caption, then taking ToTable with
                        // distinct set to true, gives one row per group value in ascending order.
                        DataView dv = dtRpt.DefaultView;
                        dv.Sort = "[" + GroupByCaption + "] ASC";
                        DataTable sortedDT = dv.ToTable(true, GroupByCaption);
                        DataTable sortedDT1 = new DataTable();
                        // Clone copies only the schema, so the output table has every source
                        // column, including the two helper columns removed at the end.
                        sortedDT1 = dtRpt.Clone();
                        foreach (DataRow dr in sortedDT.Rows)
                        {
                            DataRow[] dRows = dtRpt.Select("[" + GroupByCaption + "]='" + dr[GroupByCaption].ToString() + "'");
                            // Header row: only the group column is set, and every other column
                            // stays DBNull.
                            DataRow nr = sortedDT1.NewRow();
                            nr[GroupByCaption] = dr[GroupByCaption].ToString();
                            sortedDT1.Rows.Add(nr);
                            sortedDT1.AcceptChanges();
                            // Detail rows copy every column except the group column, so the key
                            // appears only on its header row.
                            foreach (DataRow dt in dRows)
                            {
                                DataRow ndr = sortedDT1.NewRow();
                                foreach (DataColumn cl in dtRpt.Columns)
                                {
                                    if (cl.ColumnName.ToString().Trim() != GroupByCaption)
                                    {
                                        // Pending Qty. Value comes from the raw source row: amount
                                        // divided by ordered quantity, times pending quantity,
                                        // rounded to two places. A zero ordered quantity gives 0
                                        // instead of a division. Example: curTotalTranAmt 500, PO
                                        // Qty. 10 and PendingQty 4 give 500 / 10 * 4 = 200.00. The
                                        // value is assigned on every pass of the column loop.
                                        if (Convert.ToDecimal(dt[qtyCaption]) == 0)
                                        {
                                            ndr["Pending Qty. Value"] = 0;
                                        }
                                        else
                                        {
                                            ndr["Pending Qty. Value"] = Math.Round(Convert.ToDecimal(dt["curTotalTranAmt"]) / Convert.ToDecimal(dt[qtyCaption]) * Convert.ToDecimal(dt["PendingQty"]), 2);
                                        }
                                        string strCaption = "";
                                        // Only these seven quantity columns become unit-and-parts
                                        // text. Every other column is copied as its string form.
                                        switch (cl.ColumnName.ToString().Trim())
                                        {
                                            case "SO Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "PO Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "Service Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "Return Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "Adjusted Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "PendingQty":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                            case "Receipt Qty.":
                                                strCaption = cl.ColumnName.ToString();
                                                break;
                                        }
                                        if (strCaption != "")
                                        {
                                            // Parts per unit and the separator come from the same
                                            // source row, so each line is formatted with its own
                                            // product's unit.
                                            int getUnit = Convert.ToInt32(dt["lngPartsPerUnit"]);
                                            string UnitSeperater = dt["strUnitSeperator"].ToString().Trim();
                                            ndr[strCaption] = getDorrevikQtyWithPPU(dt[strCaption].ToString(), getUnit, UnitSeperater);

                                        }
                                        else
                                        {
                                            ndr[cl.ColumnName.ToString()] = dt[cl.ColumnName.ToString()].ToString();
                                        }

                                    }
                                }
                                sortedDT1.Rows.Add(ndr);
                            }
                        }
                        // End marker row. For index 2 the text goes in the Product Code column;
                        // otherwise it goes in the group column.
                        DataRow ndr1 = sortedDT1.NewRow();
                        if (this.cmbSortBy.SelectedIndex == 2)
                        {
                            ndr1["Product Code"] = "End Of Report";
                        }
                        else
                        {
                            ndr1[GroupByCaption] = "End Of Report";
                        }
                        sortedDT1.Rows.Add(ndr1);
                        sortedDT1.AcceptChanges();
                        // Removing them means the grid receives neither helper column. Their
                        // values were already read from the source rows, not from this table.
                        sortedDT1.Columns.Remove("lngPartsPerUnit");
                        sortedDT1.Columns.Remove("strUnitSeperator");
                        sortedDT1.AcceptChanges();
                        // The report dialog receives the regrouped table, the mode caption as
                        // title and header, the group caption as sortCode, and the status text
                        // built by getQuery.
                        rptgrdPendingOrder RptDlg = new rptgrdPendingOrder();
                        RptDlg.dtRpt = sortedDT1;
                        RptDlg.Text = this.Text;
                        RptDlg.sortCode = GroupByCaption;
                        RptDlg.lblStatus.Text = ReportStatus;
                        RptDlg.lblReportHeader.Text = this.Text;
                        RptDlg.ShowDialog();
                    }
                    else
                    {
                        XtraMessageBox.Show("No information available.", GlobalVeriables.CompanyName);
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Turns a quantity held in parts into whole units plus leftover parts, joined by the row's
        /// separator.
        /// </summary>
        private string getDorrevikQtyWithPPU(string dorrevikQty, int partsPrUnit, string seperator)
        {
            try
            {
                string retDorrevikQty = "";

                // Convert.ToInt32 on a decimal rounds to the nearest whole number, with ties going
                // to the even number, so '2.5' becomes 2 and '3.5' becomes 4. A non-numeric string
                // throws.
                int tempQty = Convert.ToInt32(Convert.ToDecimal(dorrevikQty));
                // With 1 or fewer parts per unit there is nothing to split, and the plain integer
                // text is returned.
                if (partsPrUnit > 1)
                {
                    // Integer division gives the units and the remainder gives the parts. Example:
                    // 25 parts at 12 per unit gives 2 and 1, which becomes '2.1' with a '.'
                    // separator.
                    retDorrevikQty = (tempQty / partsPrUnit).ToString().Trim() + seperator + (tempQty % partsPrUnit).ToString().Trim();
               
                    string dorrevikQt = retDorrevikQty.Trim();
                    string PPU = "0";
                    int dorrevikLength = dorrevikQt.Length;
                    // The pad width is set by bands of parts per unit: 2 to 10 give width 1, 11 to
                    // 100 width 2, 101 to 1000 width 3, and 1001 to 10000 width 4. Above 10000 the
                    // width stays 1. The outer test already requires more than 1, so the first
                    // band starts at 2 in practice.
                    if (partsPrUnit >= 1 && partsPrUnit <= 10)
                    {
                        PPU = "0";
                    }
                    else if (partsPrUnit >= 11 && partsPrUnit <= 100)
                    {
                        PPU = "00";
                    }
                    else if (partsPrUnit >= 101 && partsPrUnit <= 1000)
                    {
                        PPU = "000";
                    }
                    else if (partsPrUnit >= 1001 && partsPrUnit <= 10000)
                    {
                        PPU = "0000";
                    }
                    int PPULength = PPU.Length;
                    // The text after the first separator is the remainder. The text up to and
                    // including the separator is kept as it is.
                    int strPronoum = dorrevikQt.Substring(dorrevikQt.IndexOf(seperator) + 1).Length;
                    string strModifiedPPU = dorrevikQt.Substring(dorrevikQt.IndexOf(seperator) + 1);
                    string strMainPPU = dorrevikQt.Substring(0, dorrevikQt.IndexOf(seperator) + 1);
                    // Only remainders shorter than the width are padded. A nonzero one is
                    // left-padded, so '2.1' at width 2 becomes '2.01'. A zero remainder is handled
                    // by padding the whole text on the right, with the same result: '2.0' has
                    // length 3, so padding to 3 - 1 + 2 = 4 gives '2.00'.
                    if (strPronoum < PPULength)
                    {
                        if (strModifiedPPU != "0")
                        {
                            strModifiedPPU = strModifiedPPU.PadLeft(PPULength, '0');
                            dorrevikQt = strMainPPU + strModifiedPPU;
                        }
                        else
                        {
                            dorrevikQt = dorrevikQt.PadRight(dorrevikLength - strPronoum + PPULength, '0');
                        }
                    }
                    retDorrevikQty = dorrevikQt;
                }
                else
                {
                    retDorrevikQty = tempQty.ToString();
                }

                return retDorrevikQty;
            }
            catch (Exception ex)
            {
                // Parse and format errors go to the caller, which is loadReport.
                throw;
            }

        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, and returns
        /// null unchanged. Example: A'B becomes A''B.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the filter fragment passed to getReportResult and, as a side effect, rewrites
        /// ReportStatus. Every range follows the same four cases: From alone gives &gt;=, To alone
        /// gives &lt;=, both give an inclusive between, and neither adds no condition but adds an
        /// 'All ...' phrase. Each fragment starts with ' and ', so the result only works when
        /// appended to an existing condition. The status text uses the raw box values, not the
        /// escaped ones.
        /// </summary>
        private string getQuery()
        {
            try
            {
                strConditions = "";
                string Caption = "";
                string IDCaption = "";
                string TableName = "";
                string CodeField = "";
                // The mode picks the table that qualifies strSopDocNo, the column used for the
                // customer or supplier range, and the captions used in the status text.
                if (this.Text == "Pending Sales Order List-Options")
                {
                    Caption = "SO";
                    IDCaption = "Customer";
                    TableName = "tblDetailTran";
                    CodeField = "tblCustomerMaster.strCustCode";
                }
                else
                {
                    IDCaption = "Supplier";
                    Caption = "PO";
                    TableName = "tblPOPDetailTran";
                    CodeField = "tblPOSummary.strSuppCode";
                }
                // This first step assigns both strings rather than appending to them, so the
                // status always restarts with the number range. Example: From PO001 with To empty
                // gives ' and tblPOPDetailTran.strSopDocNo >='PO001'' and the status 'PO From
                // PO001,'.
                if (!string.IsNullOrEmpty(this.txtNOFrom.Text) && string.IsNullOrEmpty(this.txtNoTo.Text))
                {
                    strConditions = " and " + TableName + ".strSopDocNo >='" + EscapeSql(this.txtNOFrom.Text) + "'";
                    ReportStatus = Caption + " From " + this.txtNOFrom.Text + ",";
                }
                else if (!string.IsNullOrEmpty(this.txtNoTo.Text) && string.IsNullOrEmpty(this.txtNOFrom.Text))
                {
                    strConditions = " and " + TableName + ".strSopDocNo <= '" + EscapeSql(this.txtNoTo.Text) + "'";
                    ReportStatus = Caption + " Upto " + this.txtNoTo.Text + ",";
                }
                else if (!string.IsNullOrEmpty(this.txtNOFrom.Text) && !string.IsNullOrEmpty(this.txtNoTo.Text))
                {
                    strConditions = " and " + TableName + ".strSopDocNo between '" + EscapeSql(this.txtNOFrom.Text) + "' and '" + EscapeSql(this.txtNoTo.Text) + "' ";
                    ReportStatus = Caption + " From " + this.txtNOFrom.Text + " To " + this.txtNoTo.Text + ",";
                }
                else
                {
                    ReportStatus = "All " + Caption + " NO,";
                }
                // The product, warehouse and account ranges apply only while their From box is
                // Visible. Nothing in this form hides those boxes.
                if (this.txtProductFrom.Visible)
                {
                    // Products filter on tblStockMst.strDorrevikCode, which is the same column
                    // used by grouping index 1 and by textValidation's product range check.
                    if (!string.IsNullOrEmpty(this.txtProductFrom.Text) && string.IsNullOrEmpty(this.txtProductTo.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode >='" + EscapeSql(this.txtProductFrom.Text) + "'";
                        ReportStatus = ReportStatus + "Products From " + this.txtProductFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(this.txtProductTo.Text) && string.IsNullOrEmpty(this.txtProductFrom.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode <= '" + EscapeSql(this.txtProductTo.Text) + "'";
                        ReportStatus = ReportStatus + "Products Upto " + this.txtProductTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(this.txtProductFrom.Text) && !string.IsNullOrEmpty(this.txtProductTo.Text))
                    {
                        strConditions = strConditions + " and tblStockMst.strDorrevikCode between '" + EscapeSql(this.txtProductFrom.Text) + "' and '" + EscapeSql(this.txtProductTo.Text) + "' ";
                        ReportStatus = ReportStatus + "Products From " + this.txtProductFrom.Text + " To " + this.txtProductTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(this.txtProductFrom.Text) && string.IsNullOrEmpty(this.txtProductTo.Text))
                    {
                        ReportStatus = ReportStatus + "All Products,";
                    }
                }
                if (this.txtWHFrom.Visible)
                {
                    if (!string.IsNullOrEmpty(this.txtWHFrom.Text) && string.IsNullOrEmpty(this.txtWHTo.Text))
                    {
                        strConditions = strConditions + " and tblWhMst.strWhCode >='" + EscapeSql(this.txtWHFrom.Text) + "'";
                        ReportStatus = ReportStatus + " WareHouses From " + this.txtWHFrom.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(this.txtWHTo.Text) && string.IsNullOrEmpty(this.txtWHFrom.Text))
                    {
                        strConditions = strConditions + " and tblWhMst.strWhCode <= '" + EscapeSql(this.txtWHTo.Text) + "'";
                        ReportStatus = ReportStatus + " WareHouses Upto " + this.txtWHTo.Text + ",";
                    }
                    else if (!string.IsNullOrEmpty(this.txtWHFrom.Text) && !string.IsNullOrEmpty(this.txtWHTo.Text))
                    {
                        strConditions = strConditions + " and tblWhMst.strWhCode between '" + EscapeSql(this.txtWHFrom.Text) + "' and '" + EscapeSql(this.txtWHTo.Text) + "' ";
                        ReportStatus = ReportStatus + " WareHouses From " + this.txtWHFrom.Text + " To " + this.txtWHTo.Text + ",";
                    }
                    else if (string.IsNullOrEmpty(this.txtWHFrom.Text) && string.IsNullOrEmpty(this.txtWHTo.Text))
                    {
                        // With every box empty in purchase mode, the status reads 'All PO NO,All
                        // Products,All Warehouses,All Supplier Code'.
                        ReportStatus = ReportStatus + "All Warehouses";
                        ReportStatus = ReportStatus + ",";
                    }
                }
                if (this.txtSuppFrom.Visible)
                {
                    // The account step comes last and adds no trailing comma, which closes the
                    // status text.
                    if (!string.IsNullOrEmpty(this.txtSuppFrom.Text) && string.IsNullOrEmpty(this.txtSuppTo.Text))
                    {
                        strConditions = strConditions + " and " + CodeField + " >='" + EscapeSql(this.txtSuppFrom.Text) + "'";
                        ReportStatus = ReportStatus + IDCaption + " Code From " + this.txtSuppFrom.Text;
                    }
                    else if (!string.IsNullOrEmpty(this.txtSuppTo.Text) && string.IsNullOrEmpty(this.txtSuppFrom.Text))
                    {
                        strConditions = strConditions + " and " + CodeField + " <= '" + EscapeSql(this.txtSuppTo.Text) + "'";
                        ReportStatus = ReportStatus + IDCaption + " Code Upto " + this.txtSuppTo.Text;
                    }
                    else if (!string.IsNullOrEmpty(this.txtSuppFrom.Text) && !string.IsNullOrEmpty(this.txtSuppTo.Text))
                    {
                        strConditions = strConditions + " and " + CodeField + " between '" + EscapeSql(this.txtSuppFrom.Text) + "' and '" + EscapeSql(this.txtSuppTo.Text) + "' ";
                        ReportStatus = ReportStatus + IDCaption + " Code From " + this.txtSuppFrom.Text + " To " + this.txtSuppTo.Text;
                    }
                    else if (string.IsNullOrEmpty(this.txtSuppFrom.Text) && string.IsNullOrEmpty(this.txtSuppTo.Text))
                    {
                        ReportStatus = ReportStatus + "All " + IDCaption + " Code";
                    }
                }
                return strConditions;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Closes and then disposes the form. Disposing also releases the components container
        /// through Dispose(bool).
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Checks only ranges where both ends are filled, so a one-sided range always passes.
        /// Product and account ranges pass when getData returns at least one row, without comparing
        /// the two ends. On failure it shows a message, selects and focuses the To box, and returns
        /// false, so loadReport stops before running the query.
        /// </summary>
        private bool textValidation()
        {
            try
            {
                DataTable dtTemp = new DataTable();
                if (!string.IsNullOrEmpty(this.txtProductFrom.Text) && !string.IsNullOrEmpty(this.txtProductTo.Text))
                {
                    // getData receives the column name and both ends of the range. Zero rows marks
                    // the range as invalid.
                    dtTemp = StockProp.getData("strDorrevikCode", this.txtProductFrom.Text, this.txtProductTo.Text).Tables[0];
                    if (dtTemp.Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Invalid product range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtProductTo.SelectAll();
                        this.txtProductTo.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtSuppFrom.Text) && !string.IsNullOrEmpty(this.txtSuppTo.Text))
                {
                    if (this.Text == "Pending Sales Order List-Options")
                    {
                        dtTemp = StockProp.getData("strCustCode", this.txtSuppFrom.Text, this.txtSuppTo.Text, "tblCustomerMaster").Tables[0];
                    }
                    else
                    {
                        // In purchase mode the range is looked up in tblDorrevikTranHd, so only
                        // supplier codes that appear on stock transactions count.
                        dtTemp = StockProp.getData("strSuppCode", this.txtSuppFrom.Text, this.txtSuppTo.Text, "tblDorrevikTranHd").Tables[0];
                    }
                    if (dtTemp.Rows.Count <= 0)
                    {
                        if (this.Text == "Pending Sales Order List-Options")
                        {
                            XtraMessageBox.Show("Invalid customer range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else
                        {
                            XtraMessageBox.Show("Invalid supplier range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        this.txtSuppTo.SelectAll();
                        this.txtSuppTo.Focus();
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(this.txtNOFrom.Text) && !string.IsNullOrEmpty(this.txtNoTo.Text))
                {
                    // The first three characters are dropped and Val reads the leading number of
                    // the rest, so ABC120 to ABC095 fails because 120 is greater than 95. A value
                    // shorter than three characters makes Substring throw, and that reaches
                    // btnOk_Click as the generic report error.
                    string fromNumber = this.txtNOFrom.Text;
                    fromNumber = fromNumber.Substring(3, fromNumber.Length - 3);
                    string toNumber = this.txtNoTo.Text;
                    toNumber = toNumber.Substring(3, toNumber.Length - 3);
                    if ((Microsoft.VisualBasic.Conversion.Val(fromNumber)) > (Microsoft.VisualBasic.Conversion.Val(toNumber)))
                    {
                        XtraMessageBox.Show("Invalid document range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtNoTo.SelectAll();
                        this.txtNoTo.Focus();
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Queued by txtNOFrom_Enter through BeginInvoke, so it runs only after the current message
        /// has been handled, including any mouse press that gave the box focus.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }

        /// <summary>
        /// Shared Enter handler for all eight code boxes.
        /// </summary>
        private void txtNOFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                BeginInvoke(new System.Windows.Forms.MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When this press gave the box focus, enter is still true, so needSelect turns on and the
        /// flag flips off. Because the flag is toggled on every press, later clicks inside the same
        /// box alternate between selecting and not selecting.
        /// </summary>
        private void txtNOFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void txtNOFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect)
            {
                (sender as TextEdit).SelectAll();
            }
        }

        /// <summary>
        /// Keeps the checkbox caption in step with its state. The designer starts the caption at
        /// No.
        /// </summary>
        private void chkPoPosted_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkPoPosted.Checked)
            {
                this.chkPoPosted.Text = "Yes";
            }
            else
            {
                this.chkPoPosted.Text = "No";
            }
        }

        /// <summary>
        /// F7 opens the same search as the button beside the box. The text box is passed as sender,
        /// which the click handlers ignore.
        /// </summary>
        private void txtNOFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnNumberFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting transaction number.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtNoTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnNumberTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Product boxes use the same F7 shortcut. The finally block resets the cursor again after
        /// the search handler has already done so.
        /// </summary>
        private void txtProductFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSearchFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtProductTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSearchTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting product.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtWHFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnWHFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtWHTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnWHTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting warehouse.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtSuppFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSuppFrom_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }

        private void txtSuppTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    this.btnSuppTo_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }
        }
        /// <summary>
        /// Form-level shortcuts. The key together with its modifiers, as an int, is compared with
        /// the numbers parsed from GlobalVeriables.Exit and GlobalVeriables.Save. Exit closes and
        /// disposes the form, and Save runs loadReport as Ok does. Both return true so the key goes
        /// no further. Any other key reaches the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Marks that the exit path was taken, so the catch can say which action failed. A
            // parse failure before that point leaves it at 0 and shows the report message.
            int closingForm = 0;
            try
            {
                // this.Cursor sets the form's own cursor, unlike the Cursor.Current calls in the
                // other handlers.
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                else if (((int)keyData == int.Parse(GlobalVeriables.Save)))
                {
                    loadReport();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (closingForm == 1)
                {
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Standard designer disposal. imageCollection1 is the only component created with the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Designer layout, which starts the form in purchase mode with PO Number, Supplier, the PO
        /// sort items and the posted checkbox. Each code box upper-cases input, moves to the next
        /// control on Enter, and uses a regex mask that refuses single and double quotes. Each From
        /// and To pair shares one Leave handler, while all eight boxes share the Enter and mouse
        /// handlers. The search buttons are kept out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PendingSalesPurOrderRptFilter));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkPoPosted = new DevExpress.XtraEditors.CheckEdit();
            this.lblPOPosted = new DevExpress.XtraEditors.LabelControl();
            this.cmbSortBy = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnNumberTo = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.btnNumberFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtNoTo = new DevExpress.XtraEditors.TextEdit();
            this.txtNOFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblNumber = new DevExpress.XtraEditors.LabelControl();
            this.btnSuppTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuppFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtSuppTo = new DevExpress.XtraEditors.TextEdit();
            this.txtSuppFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblToSalesMan = new DevExpress.XtraEditors.LabelControl();
            this.lblSupp = new DevExpress.XtraEditors.LabelControl();
            this.btnWHTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnWHFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtWHTo = new DevExpress.XtraEditors.TextEdit();
            this.lblWHTo = new DevExpress.XtraEditors.LabelControl();
            this.txtWHFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblWH = new DevExpress.XtraEditors.LabelControl();
            this.btnSearchTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearchFrom = new DevExpress.XtraEditors.SimpleButton();
            this.txtProductTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductFrom = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblProduct = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPoPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNOFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkPoPosted);
            this.groupBox1.Controls.Add(this.lblPOPosted);
            this.groupBox1.Controls.Add(this.cmbSortBy);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.btnNumberTo);
            this.groupBox1.Controls.Add(this.btnNumberFrom);
            this.groupBox1.Controls.Add(this.txtNoTo);
            this.groupBox1.Controls.Add(this.txtNOFrom);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.lblNumber);
            this.groupBox1.Controls.Add(this.btnSuppTo);
            this.groupBox1.Controls.Add(this.btnSuppFrom);
            this.groupBox1.Controls.Add(this.txtSuppTo);
            this.groupBox1.Controls.Add(this.txtSuppFrom);
            this.groupBox1.Controls.Add(this.lblToSalesMan);
            this.groupBox1.Controls.Add(this.lblSupp);
            this.groupBox1.Controls.Add(this.btnWHTo);
            this.groupBox1.Controls.Add(this.btnWHFrom);
            this.groupBox1.Controls.Add(this.txtWHTo);
            this.groupBox1.Controls.Add(this.lblWHTo);
            this.groupBox1.Controls.Add(this.txtWHFrom);
            this.groupBox1.Controls.Add(this.lblWH);
            this.groupBox1.Controls.Add(this.btnSearchTo);
            this.groupBox1.Controls.Add(this.btnSearchFrom);
            this.groupBox1.Controls.Add(this.txtProductTo);
            this.groupBox1.Controls.Add(this.txtProductFrom);
            this.groupBox1.Controls.Add(this.labelControl4);
            this.groupBox1.Controls.Add(this.lblProduct);
            this.groupBox1.Location = new System.Drawing.Point(6, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(430, 224);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Range";
            // 
            // chkPoPosted
            // 
            this.chkPoPosted.EnterMoveNextControl = true;
            this.chkPoPosted.Location = new System.Drawing.Point(362, 179);
            this.chkPoPosted.Name = "chkPoPosted";
            this.chkPoPosted.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.chkPoPosted.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.chkPoPosted.Properties.Caption = "No";
            this.chkPoPosted.Size = new System.Drawing.Size(46, 19);
            this.chkPoPosted.TabIndex = 18;
            this.chkPoPosted.CheckedChanged += new System.EventHandler(this.chkPoPosted_CheckedChanged);
            // 
            // lblPOPosted
            // 
            this.lblPOPosted.Location = new System.Drawing.Point(210, 181);
            this.lblPOPosted.Name = "lblPOPosted";
            this.lblPOPosted.Size = new System.Drawing.Size(146, 13);
            this.lblPOPosted.TabIndex = 101;
            this.lblPOPosted.Text = "Include PO Posted from stock?";
            // 
            // cmbSortBy
            // 
            this.cmbSortBy.EditValue = "PO Reference";
            this.cmbSortBy.EnterMoveNextControl = true;
            this.cmbSortBy.Location = new System.Drawing.Point(82, 178);
            this.cmbSortBy.Name = "cmbSortBy";
            this.cmbSortBy.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.cmbSortBy.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.cmbSortBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSortBy.Properties.Items.AddRange(new object[] {
            "PO Reference",
            "Product ",
            "Delivery Due Date"});
            this.cmbSortBy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSortBy.Size = new System.Drawing.Size(122, 20);
            this.cmbSortBy.TabIndex = 17;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(14, 181);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(35, 13);
            this.labelControl3.TabIndex = 100;
            this.labelControl3.Text = "Sort By";
            // 
            // btnNumberTo
            // 
            this.btnNumberTo.ImageOptions.ImageIndex = 0;
            this.btnNumberTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnNumberTo.Location = new System.Drawing.Point(378, 29);
            this.btnNumberTo.Name = "btnNumberTo";
            this.btnNumberTo.Size = new System.Drawing.Size(23, 20);
            this.btnNumberTo.TabIndex = 4;
            this.btnNumberTo.TabStop = false;
            this.btnNumberTo.Click += new System.EventHandler(this.btnNumberTo_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // btnNumberFrom
            // 
            this.btnNumberFrom.ImageOptions.ImageIndex = 0;
            this.btnNumberFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnNumberFrom.Location = new System.Drawing.Point(192, 30);
            this.btnNumberFrom.Name = "btnNumberFrom";
            this.btnNumberFrom.Size = new System.Drawing.Size(23, 20);
            this.btnNumberFrom.TabIndex = 2;
            this.btnNumberFrom.TabStop = false;
            this.btnNumberFrom.Click += new System.EventHandler(this.btnNumberFrom_Click);
            // 
            // txtNoTo
            // 
            this.txtNoTo.EnterMoveNextControl = true;
            this.txtNoTo.Location = new System.Drawing.Point(268, 29);
            this.txtNoTo.Name = "txtNoTo";
            this.txtNoTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNoTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNoTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNoTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNoTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNoTo.Size = new System.Drawing.Size(100, 20);
            this.txtNoTo.TabIndex = 3;
            this.txtNoTo.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtNoTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoTo_KeyDown);
            this.txtNoTo.Leave += new System.EventHandler(this.txtNoTo_Leave);
            this.txtNoTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtNoTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // txtNOFrom
            // 
            this.txtNOFrom.EnterMoveNextControl = true;
            this.txtNOFrom.Location = new System.Drawing.Point(82, 30);
            this.txtNOFrom.Name = "txtNOFrom";
            this.txtNOFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtNOFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtNOFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNOFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtNOFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtNOFrom.Size = new System.Drawing.Size(100, 20);
            this.txtNOFrom.TabIndex = 1;
            this.txtNOFrom.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtNOFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNOFrom_KeyDown);
            this.txtNOFrom.Leave += new System.EventHandler(this.txtNoTo_Leave);
            this.txtNOFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtNOFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(243, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 13);
            this.labelControl1.TabIndex = 95;
            this.labelControl1.Text = "To";
            // 
            // lblNumber
            // 
            this.lblNumber.Location = new System.Drawing.Point(14, 33);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(54, 13);
            this.lblNumber.TabIndex = 94;
            this.lblNumber.Text = "PO Number";
            // 
            // btnSuppTo
            // 
            this.btnSuppTo.ImageOptions.ImageIndex = 0;
            this.btnSuppTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSuppTo.Location = new System.Drawing.Point(377, 132);
            this.btnSuppTo.Name = "btnSuppTo";
            this.btnSuppTo.Size = new System.Drawing.Size(23, 20);
            this.btnSuppTo.TabIndex = 16;
            this.btnSuppTo.TabStop = false;
            this.btnSuppTo.Click += new System.EventHandler(this.btnSuppTo_Click);
            // 
            // btnSuppFrom
            // 
            this.btnSuppFrom.ImageOptions.ImageIndex = 0;
            this.btnSuppFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSuppFrom.Location = new System.Drawing.Point(191, 132);
            this.btnSuppFrom.Name = "btnSuppFrom";
            this.btnSuppFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSuppFrom.TabIndex = 14;
            this.btnSuppFrom.TabStop = false;
            this.btnSuppFrom.Click += new System.EventHandler(this.btnSuppFrom_Click);
            // 
            // txtSuppTo
            // 
            this.txtSuppTo.EnterMoveNextControl = true;
            this.txtSuppTo.Location = new System.Drawing.Point(268, 132);
            this.txtSuppTo.Name = "txtSuppTo";
            this.txtSuppTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppTo.Size = new System.Drawing.Size(100, 20);
            this.txtSuppTo.TabIndex = 15;
            this.txtSuppTo.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtSuppTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuppTo_KeyDown);
            this.txtSuppTo.Leave += new System.EventHandler(this.txtSuppTo_Leave);
            this.txtSuppTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtSuppTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // txtSuppFrom
            // 
            this.txtSuppFrom.EnterMoveNextControl = true;
            this.txtSuppFrom.Location = new System.Drawing.Point(82, 132);
            this.txtSuppFrom.Name = "txtSuppFrom";
            this.txtSuppFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtSuppFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtSuppFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSuppFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtSuppFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSuppFrom.Size = new System.Drawing.Size(100, 20);
            this.txtSuppFrom.TabIndex = 13;
            this.txtSuppFrom.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtSuppFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSuppFrom_KeyDown);
            this.txtSuppFrom.Leave += new System.EventHandler(this.txtSuppTo_Leave);
            this.txtSuppFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtSuppFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // lblToSalesMan
            // 
            this.lblToSalesMan.Location = new System.Drawing.Point(243, 135);
            this.lblToSalesMan.Name = "lblToSalesMan";
            this.lblToSalesMan.Size = new System.Drawing.Size(12, 13);
            this.lblToSalesMan.TabIndex = 89;
            this.lblToSalesMan.Text = "To";
            // 
            // lblSupp
            // 
            this.lblSupp.Location = new System.Drawing.Point(14, 135);
            this.lblSupp.Name = "lblSupp";
            this.lblSupp.Size = new System.Drawing.Size(38, 13);
            this.lblSupp.TabIndex = 88;
            this.lblSupp.Text = "Supplier";
            // 
            // btnWHTo
            // 
            this.btnWHTo.ImageOptions.ImageIndex = 0;
            this.btnWHTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHTo.Location = new System.Drawing.Point(378, 97);
            this.btnWHTo.Name = "btnWHTo";
            this.btnWHTo.Size = new System.Drawing.Size(23, 20);
            this.btnWHTo.TabIndex = 12;
            this.btnWHTo.TabStop = false;
            this.btnWHTo.Click += new System.EventHandler(this.btnWHTo_Click);
            // 
            // btnWHFrom
            // 
            this.btnWHFrom.ImageOptions.ImageIndex = 0;
            this.btnWHFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnWHFrom.Location = new System.Drawing.Point(192, 97);
            this.btnWHFrom.Name = "btnWHFrom";
            this.btnWHFrom.Size = new System.Drawing.Size(23, 20);
            this.btnWHFrom.TabIndex = 10;
            this.btnWHFrom.TabStop = false;
            this.btnWHFrom.Click += new System.EventHandler(this.btnWHFrom_Click);
            // 
            // txtWHTo
            // 
            this.txtWHTo.EnterMoveNextControl = true;
            this.txtWHTo.Location = new System.Drawing.Point(268, 97);
            this.txtWHTo.Name = "txtWHTo";
            this.txtWHTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHTo.Size = new System.Drawing.Size(100, 20);
            this.txtWHTo.TabIndex = 11;
            this.txtWHTo.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtWHTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWHTo_KeyDown);
            this.txtWHTo.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtWHTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // lblWHTo
            // 
            this.lblWHTo.Location = new System.Drawing.Point(243, 100);
            this.lblWHTo.Name = "lblWHTo";
            this.lblWHTo.Size = new System.Drawing.Size(12, 13);
            this.lblWHTo.TabIndex = 84;
            this.lblWHTo.Text = "To";
            // 
            // txtWHFrom
            // 
            this.txtWHFrom.EnterMoveNextControl = true;
            this.txtWHFrom.Location = new System.Drawing.Point(82, 97);
            this.txtWHFrom.Name = "txtWHFrom";
            this.txtWHFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtWHFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtWHFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtWHFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtWHFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtWHFrom.Size = new System.Drawing.Size(100, 20);
            this.txtWHFrom.TabIndex = 9;
            this.txtWHFrom.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtWHFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWHFrom_KeyDown);
            this.txtWHFrom.Leave += new System.EventHandler(this.txtWHFrom_Leave);
            this.txtWHFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtWHFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // lblWH
            // 
            this.lblWH.Location = new System.Drawing.Point(14, 100);
            this.lblWH.Name = "lblWH";
            this.lblWH.Size = new System.Drawing.Size(55, 13);
            this.lblWH.TabIndex = 82;
            this.lblWH.Text = "Warehouse";
            // 
            // btnSearchTo
            // 
            this.btnSearchTo.ImageOptions.ImageIndex = 0;
            this.btnSearchTo.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchTo.Location = new System.Drawing.Point(378, 62);
            this.btnSearchTo.Name = "btnSearchTo";
            this.btnSearchTo.Size = new System.Drawing.Size(23, 20);
            this.btnSearchTo.TabIndex = 8;
            this.btnSearchTo.TabStop = false;
            this.btnSearchTo.Click += new System.EventHandler(this.btnSearchTo_Click);
            // 
            // btnSearchFrom
            // 
            this.btnSearchFrom.ImageOptions.ImageIndex = 0;
            this.btnSearchFrom.ImageOptions.ImageList = this.imageCollection1;
            this.btnSearchFrom.Location = new System.Drawing.Point(192, 63);
            this.btnSearchFrom.Name = "btnSearchFrom";
            this.btnSearchFrom.Size = new System.Drawing.Size(23, 20);
            this.btnSearchFrom.TabIndex = 6;
            this.btnSearchFrom.TabStop = false;
            this.btnSearchFrom.Click += new System.EventHandler(this.btnSearchFrom_Click);
            // 
            // txtProductTo
            // 
            this.txtProductTo.EnterMoveNextControl = true;
            this.txtProductTo.Location = new System.Drawing.Point(268, 62);
            this.txtProductTo.Name = "txtProductTo";
            this.txtProductTo.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductTo.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductTo.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductTo.Size = new System.Drawing.Size(100, 20);
            this.txtProductTo.TabIndex = 7;
            this.txtProductTo.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtProductTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductTo_KeyDown);
            this.txtProductTo.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductTo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtProductTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // txtProductFrom
            // 
            this.txtProductFrom.EnterMoveNextControl = true;
            this.txtProductFrom.Location = new System.Drawing.Point(82, 63);
            this.txtProductFrom.Name = "txtProductFrom";
            this.txtProductFrom.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.DimGray;
            this.txtProductFrom.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.txtProductFrom.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductFrom.Properties.Mask.EditMask = "[^\\'\\\"]+";
            this.txtProductFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtProductFrom.Size = new System.Drawing.Size(100, 20);
            this.txtProductFrom.TabIndex = 5;
            this.txtProductFrom.Enter += new System.EventHandler(this.txtNOFrom_Enter);
            this.txtProductFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtProductFrom_KeyDown);
            this.txtProductFrom.Leave += new System.EventHandler(this.txtProductFrom_Leave);
            this.txtProductFrom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseDown);
            this.txtProductFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtNOFrom_MouseUp);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(243, 65);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 13);
            this.labelControl4.TabIndex = 77;
            this.labelControl4.Text = "To";
            // 
            // lblProduct
            // 
            this.lblProduct.Location = new System.Drawing.Point(14, 65);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(37, 13);
            this.lblProduct.TabIndex = 76;
            this.lblProduct.Text = "Product";
            // 
            // panelControl3
            // 
            this.panelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.panelControl3.Controls.Add(this.btnCancel);
            this.panelControl3.Controls.Add(this.btnOk);
            this.panelControl3.Location = new System.Drawing.Point(6, 242);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(430, 34);
            this.panelControl3.TabIndex = 19;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(326, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(243, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 20;
            this.btnOk.Text = "Ok";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // PendingSalesPurOrderRptFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 281);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.SkinName = "The Asphalt World";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PendingSalesPurOrderRptFilter";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PendingSalesPurOrderRptFilter";
            this.Load += new System.EventHandler(this.PendingSalesPurOrderRptFilter_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPoPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSortBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNOFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuppFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWHFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
