/*
 * Collects filter ranges for a customer or supplier activity report, checks them against the
 * database, turns them into a SQL condition fragment and shows the result in a FastReport report.
 * On Load, a ModuleType of "SL" selects the customer tables and any other value selects the
 * supplier tables; those names are then used by every validation query, by getQuery and by the
 * report labels. Each lookup button sets a static flag on SearchProduct, shows it modally and
 * reads the chosen code back from GlobalVeriables. OK or the Save shortcut runs loadReport, which
 * calls IsValidation, then getQuery to fill cond, then fetches rows and passes them to CallReport,
 * which loads the .frx file for the report type and module. The account, product group and local
 * analysis fields appear only in Detailed mode and only add to cond when the report type index is
 * 1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace ZalmeNia.Presentation_Layar
{
    public partial class rptCustSuppActivityFilter : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        public bool IsSummary;
        /// <summary>
        /// Set once in Load and shared by validation, getQuery and CallReport; they stay empty
        /// strings until Load runs. cond is rebuilt by getQuery on each run and handed to
        /// getCustSuppActivityData.
        /// </summary>
        string MasterTable = "", Trantable = "", AccountTable = "", strCustSupp = "", cond = "";
        /// <summary>
        /// Runs the IsExist queries behind every code and range check and supplies the options
        /// table on Load.
        /// </summary>
        SLCustListProperties objSLPLProp = new SLCustListProperties();
        /// <summary>
        /// Used only to fetch the activity rows for the report.
        /// </summary>
        PLProperties objPLProp = new PLProperties();
        /// <summary>
        /// One report instance serves every run; getReportPath loads the layout into it again
        /// before each data registration.
        /// </summary>
        FastReport.Report report = new FastReport.Report();
        /// <summary>
        /// Filled on Load. CallReport reads row 0 for the company name and the local analysis
        /// caption, so an empty table makes the report step throw, and btnOk_Click then shows its
        /// loading error.
        /// </summary>
        DataTable dtOption = new DataTable();
        /// <summary>
        /// Shared by the Enter, MouseDown and MouseUp handlers of all text and date boxes, so that
        /// a click that gives a box focus selects its whole text.
        /// </summary>
        bool enter, needSelect;//for control focus purpose
        NLAccListProperties objNLProp = new NLAccListProperties();
        #endregion

        #region constructor
        /// <summary>
        /// Only builds the controls. Table names and options data stay empty until the Load event
        /// fires.
        /// </summary>
        public rptCustSuppActivityFilter()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, and turns
        /// null into an empty string. For example, O'NEIL becomes O''NEIL. Every code that goes
        /// into a query in this class passes through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// NumberStyles.None accepts digits only, with no sign, spaces or separators, so "007"
        /// comes back as "7", while "-5" or "1.5" throws a FormatException. That exception reaches
        /// btnOk_Click as a report loading error. getQuery calls this only on non-empty transaction
        /// boxes, whose mask already limits input to digits.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.None, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        #region form Load
        /// <summary>
        /// Picks the module's tables and the Customer or Supplier wording, starts the form in
        /// Summary mode and loads the options row that CallReport needs later.
        /// </summary>
        private void rptCustSuppActivityFilter_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Config is static, so this turns off the progress window for every FastReport
                // report in the process, not just this one.
                FastReport.Utils.Config.ReportSettings.ShowProgress = false;

                // Only the exact string "SL" gives the customer set; every other module value
                // falls through to the supplier tables.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    strCustSupp = "Customer";
                    AccountTable = "tblCustomerMaster";
                    MasterTable = "tblTranHeader";
                    Trantable = "tblInvoiceDetail";
                }
                else
                {
                    strCustSupp = "Supplier";
                    AccountTable  ="tblPLCustomerMaster";
                    MasterTable = "tblPLTranHeader";
                    Trantable = "tblPLInvoiceDetail";
                }

                // Matches the combo's designer default of "Summary" by hiding the detailed-only
                // fields. It has to run after strCustSupp is assigned, because the window title is
                // built from it.
                ControlStatus(false);
                // Tables[0] of the options data set becomes dtOption, which CallReport reads later
                // for the company name and analysis caption.
                dtOption = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure in the steps above ends here, so the form stays open with whatever
                // table names had already been set.
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.WaitCursor;
            }
        }
        #endregion

        #region Control Status
        /// <summary>
        /// A value of true means Detailed. It shows or hides the account, product group and local
        /// analysis rows. Hidden boxes keep their text, but getQuery ignores them unless Detailed
        /// is selected. The title set here is copied into the report's lblReportName by CallReport,
        /// so it also becomes the printed report heading.
        /// </summary>
        private void ControlStatus(bool flg)
        {
            try
            {
                lblLAnl.Visible = lblLAnlTo.Visible=txtLocalAnlFrom.Visible = txtLocalAnlTo.Visible =
                    txtSLProdGrFrom.Visible = txtSLProdGrTo.Visible= lblNLAcc.Visible= lblNLAccTo.Visible= 
                    txtAccFrom.Visible = txtAccTo.Visible=flg;
                lblPrgr.Visible = lblPrgrTo.Visible = btnFindSlProdGrpFrom.Visible =
                    btnFindSlProdGrpTo.Visible = btnLocAnalFrom.Visible = btnLocAnalTo.Visible =
                 btnAccFrom.Visible = btnAccTo.Visible = flg;
                if (flg)
                {
                    // With ModuleType "SL", for example, the title becomes "Customer
                    // Activity(Detailed)".
                    this.Text = strCustSupp + " Activity(Detailed)"; 
                }
                else
                {
                    this.Text = strCustSupp + " Activity(Summary)";
                }
                
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region Button Controls

        private void btnCustFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // SearchProduct reads static flags to choose what it lists and hands the choice
                // back through GlobalVeriables.dorrevikAttachmentCode. The flag and the shared values
                // are cleared afterwards, so the next search starts with no stale result.
                SearchProduct.IsSupplierCode = true;
                SearchProduct frmSrchCust = new SearchProduct();
                // ShowDialog is modal, so the lines below run only after the search window closes.
                frmSrchCust.ShowDialog();

                // When the search returns no code, the box keeps its current text.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCustFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                // Putting focus back on the box means that leaving it later runs txtCustFrom_Leave
                // on the picked code.
                txtCustFrom.Focus();
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same steps as btnCustFrom_Click but fills txtCustTo. The same IsSupplierCode flag is set
        /// in both modules.
        /// </summary>
        private void btnCustTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsSupplierCode = true;
                SearchProduct frmSrchCust = new SearchProduct();
                frmSrchCust.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtCustTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                txtCustTo.Focus();
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// The flag raised depends on the module: IsSLProdGroup for "SL", IsPLProdGroup otherwise.
        /// The same one is lowered after the dialog, so the other module's flag is never touched.
        /// </summary>
        private void btnFindSlProdGrpFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSLProdGroup = true; }
                else { SearchProduct.IsPLProdGroup = true; }


                SearchProduct SrcSLProdgroup = new SearchProduct();

                SrcSLProdgroup.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                txtSLProdGrFrom.Focus();

                // Clearing the same flag that was raised keeps later SearchProduct windows from
                // opening in product group mode.
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSLProdGroup = false; }
                else { SearchProduct.IsPLProdGroup = false; }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirror of btnFindSlProdGrpFrom_Click that fills txtSLProdGrTo instead.
        /// </summary>
        private void btnFindSlProdGrpTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSLProdGroup = true; }
                else { SearchProduct.IsPLProdGroup = true; }

                SearchProduct SrcSLProdgroup = new SearchProduct();

                SrcSLProdgroup.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtSLProdGrTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSLProdGroup = false; }
                else { SearchProduct.IsPLProdGroup = false; }
                txtSLProdGrTo.Focus();
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Account lookup is the same in both modules; the codes it returns are later checked
        /// against tblAccountMaster.
        /// </summary>
        private void btnAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount= true;
                SearchProduct frmSrchCust = new SearchProduct();

                frmSrchCust.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtAccFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                txtAccFrom.Focus();
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                 SearchProduct.IsNLAccount = false;
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of btnAccFrom_Click that fills txtAccTo.
        /// </summary>
        private void btnAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct.IsNLAccount = true;
                SearchProduct frmSrchCust = new SearchProduct();

                frmSrchCust.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                txtAccTo.Focus();
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// For "SL" the lookup runs in IsSalesman mode, otherwise in IsDepartment mode. The
        /// matching flag is reset afterwards. Messages use lblLAnl.Text rather than a fixed word.
        /// </summary>
        private void btnLocAnalFrom_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSalesman = true; }
                else { SearchProduct.IsDepartment = true; }


                SearchProduct LocAnlCode = new SearchProduct();
                LocAnlCode.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtLocalAnlFrom.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                txtLocalAnlFrom.Focus();
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSalesman = false; }
                else { SearchProduct.IsDepartment = false; }
              }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + lblLAnl.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Mirror of btnLocAnalFrom_Click that fills txtLocalAnlTo.
        /// </summary>
        private void btnLocAnalTo_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSalesman = true; }
                else { SearchProduct.IsDepartment = true; }

                SearchProduct LocAnlCode = new SearchProduct();
                LocAnlCode.ShowDialog();

                if (GlobalVeriables.dorrevikAttachmentCode != null && GlobalVeriables.dorrevikAttachmentCode != "")
                {
                    txtLocalAnlTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                txtLocalAnlTo.Focus();
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                if (GlobalVeriables.ModuleType == "SL") { SearchProduct.IsSalesman = false; }
                else { SearchProduct.IsDepartment = false; }
                
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + lblLAnl.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Close is followed by an explicit Dispose, so the form instance cannot be shown
                // again after Cancel.
                this.Close();
                this.Dispose();
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        /// <summary>
        /// Index 0 is "Summary" and 1 is "Detailed", in the order the designer adds the items. The
        /// same index is also passed to getCustSuppActivityData and chooses the .frx file in
        /// getReportPath.
        /// </summary>
        private void cmbReportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbReportType.SelectedIndex == 0)
                {
                    ControlStatus(false);
                }
                else
                {
                    ControlStatus(true);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing report type.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Checks the code when focus leaves the box. The check is skipped when focus moves to
        /// Cancel, to either customer lookup button or into the partner box. The partner box is
        /// matched through ActiveControl.Parent.Name, so that match depends on the focused control
        /// being a child of that TextEdit.
        /// </summary>
        private void txtCustTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnCustFrom" || this.ActiveControl.Name == "btnCustTo" 
                    || this.ActiveControl.Parent.Name == "txtCustFrom")
                {
                    return;
                }
                // An empty box is allowed and needs no check; getQuery then treats that side of
                // the range as open.
                if (txtCustTo.Text != "")
                {
                    // An unknown code opens the lookup straight away. The return then skips the
                    // range check, because the box may now hold a different code.
                    if (!objSLPLProp.IsExist("select * from " + AccountTable + "  where strCustCode='" + SqlText(txtCustTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " code.", GlobalVeriables.CompanyName);
                        btnCustTo_Click(sender, e);
                        return;
                    }
                    // SQL BETWEEN with reversed bounds matches nothing, so From "C100" with To
                    // "B200" finds no rows and is reported as an invalid range. A range in the
                    // right order is also rejected when no code lies inside it.
                    if (txtCustFrom.Text != "" && !objSLPLProp.IsExist("select * from " + AccountTable + " where strCustCode between '" + SqlText(txtCustFrom.Text) + "' and '" + SqlText(txtCustTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " range.", GlobalVeriables.CompanyName);
                        txtCustTo.Focus();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating " + strCustSupp + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Product groups are the rows of the module's analysis master with strAnalType 'PG'. The
        /// skip rules and the order of checks match txtCustTo_Leave.
        /// </summary>
        private void txtSLProdGrTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindSlProdGrpTo" || this.ActiveControl.Name == "btnFindSlProdGrpFrom"
                    || this.ActiveControl.Parent.Name == "txtSLProdGrFrom")
                {
                    return;
                }
                string AnalTable = "";
                if (GlobalVeriables.ModuleType == "SL") { AnalTable = "tblSLAnalMaster"; }
                else { AnalTable = "tblPLAnalMaster"; }

                if (txtSLProdGrTo.Text != "")
                {
                    string sql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + AnalTable + " WHERE strAnalType='PG' and strAnalCode = '" + SqlText(txtSLProdGrTo.Text) + "' order by strAnalCode";

                    if (!objSLPLProp.IsExist(sql))
                    {
                        XtraMessageBox.Show("Invalid product group code.", GlobalVeriables.CompanyName);
                        btnFindSlProdGrpTo_Click(sender, e);
                        return;
                    }
                    if (txtSLProdGrFrom.Text != "" && !objSLPLProp.IsExist("select * from " + AnalTable + " where strAnalType = 'PG' and strAnalCode between '" + SqlText(txtSLProdGrFrom.Text) + "' and '" + SqlText(txtSLProdGrTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid product group range.", GlobalVeriables.CompanyName);
                        txtSLProdGrTo.Focus();
                    }
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Local analysis codes are rows of the analysis master with strAnalType 'LA', validated
        /// the same way as product groups.
        /// </summary>
        private void txtLocalAnlTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnLocAnalFrom" || this.ActiveControl.Name == "btnLocAnalTo" || this.ActiveControl.Parent.Name == "txtLocalAnlFrom")
                {
                    return;
                }

                string AnalTable = "";
                if (GlobalVeriables.ModuleType == "SL") { AnalTable = "tblSLAnalMaster"; }
                else { AnalTable = "tblPLAnalMaster"; }
                if (txtLocalAnlTo.Text != "")
                {
                    string strSql = "SELECT strAnalCode as Code, strAnalDesc as Description From " + AnalTable+" Where strAnalType = 'LA' and strAnalCode = '" + SqlText(txtLocalAnlTo.Text) + "' GROUP BY strAnalCode,strAnalDesc";

                    if (!objSLPLProp.IsExist(strSql))
                    {
                        XtraMessageBox.Show("Invalid " + lblLAnl.Text + " code.", GlobalVeriables.CompanyName);
                        btnLocAnalTo_Click(sender, e);
                        return;
                    }
                    if (txtLocalAnlFrom.Text != "" && !objSLPLProp.IsExist("select * from " + AnalTable + " where strAnalType = 'LA' and strAnalCode between '" + SqlText(txtLocalAnlFrom.Text) + "' and '" + SqlText(txtLocalAnlTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + lblLAnl.Text + " range.", GlobalVeriables.CompanyName);
                        txtLocalAnlTo.Focus();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating " + lblLAnl.Text + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Accounts are checked against tblAccountMaster whatever the module. No return follows the
        /// lookup here, so the range check still runs with whatever text the lookup left in the
        /// box.
        /// </summary>
        private void txtAccFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnAccFrom" || this.ActiveControl.Name == "btnAccTo" || this.ActiveControl.Parent.Name == "txtAccTo")
                {
                    return;
                }
                if (txtAccFrom.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + SqlText(txtAccFrom.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                        btnAccFrom_Click(sender, e);
                    }
                    if (txtAccTo.Text != "" && !objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode between '" + SqlText(txtAccFrom.Text) + "' and '" + SqlText(txtAccTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName);
                        txtAccTo.Focus();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Mirror of txtAccFrom_Leave for the upper bound. After the lookup it returns and does not
        /// run the range check.
        /// </summary>
        private void txtAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnAccFrom" || this.ActiveControl.Name == "btnAccTo" || this.ActiveControl.Parent.Name == "txtAccFrom")
                {
                    return;
                }
                if (txtAccTo.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + SqlText(txtAccTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid account code.", GlobalVeriables.CompanyName);
                        btnAccTo_Click(sender, e);
                        return;
                    }
                    if (txtAccFrom.Text != "" && !objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode between '" + SqlText(txtAccFrom.Text) + "' and '" + SqlText(txtAccTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName);
                        txtAccTo.Focus();
                    }
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lower-bound version of txtSLProdGrTo_Leave. On a bad range it keeps focus in this box.
        /// </summary>
        private void txtSLProdGrFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnFindSlProdGrpTo" || this.ActiveControl.Name == "btnFindSlProdGrpFrom"
                    || this.ActiveControl.Parent.Name == "txtSLProdGrTo")
                {
                    return;
                }
                string AnalTable = "";
                if (GlobalVeriables.ModuleType == "SL") { AnalTable = "tblSLAnalMaster"; }
                else { AnalTable = "tblPLAnalMaster"; }

                if (txtSLProdGrFrom.Text != "")
                {
                    string sql = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From " + AnalTable + " WHERE strAnalType='PG' and strAnalCode = '" + SqlText(txtSLProdGrFrom.Text) + "' order by strAnalCode";

                    if (!objSLPLProp.IsExist(sql))
                    {
                        XtraMessageBox.Show("Invalid product group code.", GlobalVeriables.CompanyName);
                        btnFindSlProdGrpFrom_Click(sender, e);
                        return;
                    }
                    if (txtSLProdGrTo.Text != "" && !objSLPLProp.IsExist("select * from " + AnalTable + " where strAnalType = 'PG' and strAnalCode between '" + SqlText(txtSLProdGrFrom.Text) + "' and '" + SqlText(txtSLProdGrTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid product group range.", GlobalVeriables.CompanyName);
                        txtSLProdGrFrom.Focus();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating product group code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lower-bound version of txtLocalAnlTo_Leave. On a bad range it keeps focus in this box.
        /// </summary>
        private void txtLocalAnlFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnLocAnalFrom" || this.ActiveControl.Name == "btnLocAnalTo" || this.ActiveControl.Parent.Name == "txtLocalAnlTo")
                {
                    return;
                }

                string AnalTable = "";
                if (GlobalVeriables.ModuleType == "SL") { AnalTable = "tblSLAnalMaster"; }
                else { AnalTable = "tblPLAnalMaster"; }

                if (txtLocalAnlFrom.Text != "")
                {
                    string strSql = "SELECT strAnalCode as Code, strAnalDesc as Description From " + AnalTable + " Where strAnalType = 'LA' and strAnalCode = '" + SqlText(txtLocalAnlFrom.Text) + "' GROUP BY strAnalCode,strAnalDesc";

                    if (!objSLPLProp.IsExist(strSql))
                    {
                        XtraMessageBox.Show("Invalid " + lblLAnl.Text + " code.", GlobalVeriables.CompanyName);
                        btnLocAnalFrom_Click(sender, e);
                        return;
                    }
                    if (txtLocalAnlTo.Text != "" && !objSLPLProp.IsExist("select * from " + AnalTable + " where strAnalType = 'LA' and strAnalCode between '" + SqlText(txtLocalAnlFrom.Text) + "' and '" + SqlText(txtLocalAnlTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + lblLAnl.Text + " range.", GlobalVeriables.CompanyName);
                        txtLocalAnlFrom.Focus();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating "+ lblLAnl.Text +" code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #region Validation
        /// <summary>
        /// Runs just before a report is built. The checks run in order, and the first one that
        /// fails shows a message, focuses the offending box and returns false, so the later checks
        /// do not run. A lone bound in any pair passes. Exceptions are rethrown to loadReport and
        /// from there to the caller's message.
        /// </summary>
        private bool IsValidation()
        {
            try
            {
                string AnalTable = "";
                if (GlobalVeriables.ModuleType == "SL") { AnalTable = "tblSLAnalMaster"; }
                else { AnalTable = "tblPLAnalMaster"; }

                // Val compares the numbers, not the text, so "10" against "9" is treated as 10 > 9
                // and rejected, whereas a text comparison would put "10" first.
                if (txtTransactionFrom.Text != "" && txtTransactionTo.Text != "" && Microsoft.VisualBasic.Conversion.Val(txtTransactionFrom.Text) > Microsoft.VisualBasic.Conversion.Val(txtTransactionTo.Text))
                {
                    XtraMessageBox.Show("Invalid trasaction number range.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTransactionTo.SelectAll();
                    txtTransactionTo.Focus();
                    return false;
                }
                // Both dates are compared as DateTime only when both boxes hold text. A single
                // date passes and later becomes an open-ended condition.
                if (datFromPeriod.Text != "" && datToPeriod.Text != "" && datFromPeriod.DateTime > datToPeriod.DateTime)
                {
                    XtraMessageBox.Show("Invalid date range.", GlobalVeriables.CompanyName);
                    datToPeriod.Focus();
                    datToPeriod.SelectAll();
                    return false;
                }
                // Repeats the BETWEEN existence check from the Leave handlers, because OK can be
                // pressed without those handlers having run on both boxes.
                if (txtCustFrom.Text != "" && txtCustTo.Text != "" &&  !objSLPLProp.IsExist("select * from "+ AccountTable + " where strCustCode between '" + SqlText(txtCustFrom.Text) + "' and '" + SqlText(txtCustTo.Text) + "'"))

                {
                    XtraMessageBox.Show("Invalid " + strCustSupp + "range.", GlobalVeriables.CompanyName);
                    txtCustTo.SelectAll();
                    txtCustTo.Focus();
                    return false;
                }
                if (txtAccFrom.Text != "" && txtAccTo.Text != "" &&  !objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode between '" + SqlText(txtAccFrom.Text) + "' and '" + SqlText(txtAccTo.Text) + "'"))

                {
                    XtraMessageBox.Show("Invalid account range.", GlobalVeriables.CompanyName);
                    txtAccTo.SelectAll();
                    txtAccTo.Focus();
                    return false;
                }
                if (txtSLProdGrFrom.Text != "" && txtSLProdGrTo.Text != "" &&  !objSLPLProp.IsExist(" SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From "+ AnalTable+" WHERE strAnalType='PG' order by strAnalCode"))

                {
                    XtraMessageBox.Show("Invalid product group range.", GlobalVeriables.CompanyName);
                    txtSLProdGrTo.SelectAll();
                    txtSLProdGrTo.Focus();
                    return false;
                }
                if (txtLocalAnlFrom.Text != "" && txtLocalAnlTo.Text != "" &&  !objSLPLProp.IsExist("SELECT strAnalCode as Code, strAnalDesc as Description From "+ AnalTable+" Where (((strAnalType) = 'LA')) GROUP BY strAnalCode,strAnalDesc") )

                {
                    XtraMessageBox.Show("Invalid "+ lblLAnl.Text +" range.", GlobalVeriables.CompanyName);
                    txtLocalAnlTo.SelectAll();
                    txtLocalAnlTo.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ew)
            {
                throw;
            }
        }

        #endregion

        /// <summary>
        /// Lower-bound version of txtCustTo_Leave. On a bad range it only selects the text and does
        /// not move focus.
        /// </summary>
        private void txtCustFrom_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnCustFrom" || this.ActiveControl.Name == "btnCustTo"
                    || this.ActiveControl.Parent.Name == "txtCustTo")
                {
                    return;
                }
                if (txtCustFrom.Text != "")
                {
                    if (!objSLPLProp.IsExist("select * from "+ AccountTable + "  where strCustCode='" + SqlText(txtCustFrom.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " code.", GlobalVeriables.CompanyName);
                        btnCustFrom_Click(sender, e);
                        return;
                    }
                    if (txtCustTo.Text != "" && !objSLPLProp.IsExist("select * from " + AccountTable + " where strCustCode between '" + SqlText(txtCustFrom.Text) + "' and '" + SqlText(txtCustTo.Text) + "'"))
                    {
                        XtraMessageBox.Show("Invalid " + strCustSupp + " range.", GlobalVeriables.CompanyName);
                        txtCustFrom.SelectAll();
                    }
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while validating " + strCustSupp + " code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Any exception from validation, query building, the data fetch or report loading arrives
        /// here as a single generic message.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                loadReport();
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Shared by the OK button and the Save key in ProcessCmdKey. Validation must pass before
        /// cond is rebuilt, and the report is shown only when at least one row comes back.
        /// </summary>
        private void loadReport()
        {
            try
            {
                // Cleared at the start of every run, before validation, so these two values are
                // empty even when validation then fails.
                GlobalVeriables.ChildReportName = "";
                GlobalVeriables.ReportPart = "";
                if (IsValidation())
                {
                    getQuery();
                    // The SelectedIndex value of 0 or 1 goes along with cond, so the same
                    // condition is used for either report shape.
                    DataTable dtData = objPLProp.getCustSuppActivityData(cond, cmbReportType.SelectedIndex).Tables[0];
                    if (dtData.Rows.Count > 0)
                    {
                        CallReport(dtData);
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
        /// Rebuilds cond from scratch on each call. For each pair of boxes, a From alone gives
        /// &gt;=, a To alone gives &lt;=, both give BETWEEN, and neither adds anything. Every piece
        /// begins with AND, so cond can only follow an existing condition. For example, with SL,
        /// Transaction From "100" and an empty To, cond becomes " and tblTranHeader.curSLJrnlNo
        /// &gt;=100".
        /// </summary>
        private void getQuery()
        {
            try
            {
                cond = "";
                if (chkShowPaidInv.Checked)
                {
                    // Runs first and sets cond outright. When checked, it keeps only header rows
                    // whose total differs from the unadjusted amount and whose primary document
                    // type is 'I'.
                    cond = " AND " + MasterTable + ".curTotalTranAmount <> "+ MasterTable + ".curUnAdjustAmount AND " + MasterTable + ".strPrimaryDocType = 'I'";
                }
                if (!String.IsNullOrEmpty(txtTransactionFrom.Text) && String.IsNullOrEmpty(txtTransactionTo.Text))
                {
                    cond = cond + " and " + MasterTable + ".curSLJrnlNo >=" + SqlNumber(txtTransactionFrom.Text) + "";
                }
                else if (!String.IsNullOrEmpty(txtTransactionTo.Text) && String.IsNullOrEmpty(txtTransactionFrom.Text))
                {
                    cond = cond + " and " + MasterTable + ".curSLJrnlNo <= " + SqlNumber(txtTransactionTo.Text) + "";
                }
                else if (!String.IsNullOrEmpty(txtTransactionFrom.Text) && !String.IsNullOrEmpty(txtTransactionTo.Text))
                {
                    cond = cond + " and " + MasterTable + ".curSLJrnlNo between " + SqlNumber(txtTransactionFrom.Text) + " and " + SqlNumber(txtTransactionTo.Text) + " ";
                }

                if (!String.IsNullOrEmpty(datFromPeriod.Text) && String.IsNullOrEmpty(datToPeriod.Text))
                {
                    // In the custom format, each "/" is replaced by the current culture's date
                    // separator, so the literal's separator follows the machine's settings.
                    cond = cond + " and " + MasterTable + ".datTranDate >='" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                }
                else if (!String.IsNullOrEmpty(datToPeriod.Text) && String.IsNullOrEmpty(datFromPeriod.Text))
                {
                    cond = cond + " and " + MasterTable + ".datTranDate <= '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "'";
                }
                else if (!String.IsNullOrEmpty(datFromPeriod.Text) && !String.IsNullOrEmpty(datToPeriod.Text))
                {
                    cond = cond + " and " + MasterTable + ".datTranDate between '" + datFromPeriod.DateTime.ToString("yyyy/MM/dd") + "' and '" + datToPeriod.DateTime.ToString("yyyy/MM/dd") + "' ";
                }

                if (!String.IsNullOrEmpty(txtCustFrom.Text) && String.IsNullOrEmpty(txtCustTo.Text))
                {
                    // Customer and supplier codes filter on the account table's strCustCode, in
                    // both report types.
                    cond = cond + " and " + AccountTable + ".strCustCode >='" + SqlText(txtCustFrom.Text) + "'";
                }
                else if (!String.IsNullOrEmpty(txtCustTo.Text) && String.IsNullOrEmpty(txtCustFrom.Text))
                {
                    cond = cond + " and " + AccountTable + ".strCustCode <= '" + SqlText(txtCustTo.Text) + "'";
                }
                else if (!String.IsNullOrEmpty(txtCustFrom.Text) && !String.IsNullOrEmpty(txtCustTo.Text))
                {
                    cond = cond + " and " + AccountTable + ".strCustCode between '" + SqlText(txtCustFrom.Text) + "' and '" + SqlText(txtCustTo.Text) + "' ";
                }
                // The account, product group and local analysis filters apply to the detail table
                // and are added only for Detailed, even when the hidden boxes still hold text.
                if (cmbReportType.SelectedIndex == 1)
                {
                    if (!String.IsNullOrEmpty(txtAccFrom.Text) && String.IsNullOrEmpty(txtAccTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strNLAccCode >='" + SqlText(txtAccFrom.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtAccTo.Text) && String.IsNullOrEmpty(txtAccFrom.Text))
                    {
                        cond = cond + " and " + Trantable + ".strNLAccCode <= '" + SqlText(txtAccTo.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtAccFrom.Text) && !String.IsNullOrEmpty(txtAccTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strNLAccCode between '" + SqlText(txtAccFrom.Text) + "' and '" + SqlText(txtAccTo.Text) + "' ";
                    }
                    if (!String.IsNullOrEmpty(txtSLProdGrFrom.Text) && String.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strProdGroupCode >='" + SqlText(txtSLProdGrFrom.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtSLProdGrTo.Text) && String.IsNullOrEmpty(txtSLProdGrFrom.Text))
                    {
                        cond = cond + " and " + Trantable + ".strProdGroupCode <= '" + SqlText(txtSLProdGrTo.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtSLProdGrFrom.Text) && !String.IsNullOrEmpty(txtSLProdGrTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strProdGroupCode between '" + SqlText(txtSLProdGrFrom.Text) + "' and '" + SqlText(txtSLProdGrTo.Text) + "' ";
                    }
                    if (!String.IsNullOrEmpty(txtLocalAnlFrom.Text) && String.IsNullOrEmpty(txtLocalAnlTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strLocalAnalCode >='" + SqlText(txtLocalAnlFrom.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtLocalAnlTo.Text) && String.IsNullOrEmpty(txtLocalAnlFrom.Text))
                    {
                        cond = cond + " and " + Trantable + ".strLocalAnalCode <= '" + SqlText(txtLocalAnlTo.Text) + "'";
                    }
                    else if (!String.IsNullOrEmpty(txtLocalAnlFrom.Text) && !String.IsNullOrEmpty(txtLocalAnlTo.Text))
                    {
                        cond = cond + " and " + Trantable + ".strLocalAnalCode between '" + SqlText(txtLocalAnlFrom.Text) + "' and '" + SqlText(txtLocalAnlTo.Text) + "' ";
                    }
                }

                if (cmbReportType.SelectedIndex == 1)
                {
                    // Detailed always restricts to strPrimaryDocType 'I'. The column has no table
                    // prefix here, unlike in the checkbox condition.
                    cond += " and strPrimaryDocType='I'";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Binds the fetched rows to the layout chosen by getReportPath. The .frx must contain
        /// every object name looked up here: FindObject with an as-cast gives null for a missing
        /// name, and setting Text on it then throws. The bracketed strings are FastReport
        /// expressions evaluated per row, so they must match the column names that
        /// getCustSuppActivityData returns.
        /// </summary>
        private void CallReport(DataTable dtData)
        {
            try
            {
                // Loading the layout first replaces the previous run's layout before the new table
                // is registered under "dtData".
                getReportPath();
                report.RegisterData(dtData, "dtData");
                report.GetDataSource("dtData");
                report.GetDataSource("dtData").Enabled = true;
                (report.FindObject("Data1") as FastReport.DataBand).DataSource = report.GetDataSource("dtData");
                FastReport.GroupHeaderBand hGroup = (report.FindObject("GroupHeader1") as FastReport.GroupHeaderBand);
                // Rows are grouped by customer or supplier code, so each account's transactions
                // print together.
                hGroup.Condition = "[dtData.strCustCode]";
                // Only the supplier Summary report starts every group on a new page and repeats
                // its header on each page.
                if (GlobalVeriables.ModuleType == "PL" && cmbReportType.SelectedIndex == 0)
                {
                    hGroup.RepeatOnEveryPage = true;
                    hGroup.StartNewPage = true;
                }

                FastReport.TextObject obj = report.FindObject("lblCompanyName") as FastReport.TextObject;
                // Row 0 of the options table loaded on Load supplies the company name in the
                // report header.
                obj.Text = dtOption.Rows[0]["strStatCompName"].ToString();
                obj = report.FindObject("lblReportName") as FastReport.TextObject;
                // The form title set by ControlStatus, such as "Supplier Activity(Summary)",
                // becomes the report name.
                obj.Text = this.Text;

                obj = report.FindObject("txtDateFrom") as FastReport.TextObject;
                // When a date box is empty, its report object keeps the text from the .frx file,
                // unlike the transaction and customer boxes, which are always copied.
                if (datFromPeriod.Text != "") { obj.Text = datFromPeriod.DateTime.ToShortDateString(); }

                obj = report.FindObject("txtDateTo") as FastReport.TextObject;
                if (datToPeriod.Text != "") { obj.Text = datToPeriod.DateTime.ToShortDateString(); }

                obj = report.FindObject("txtTranFrom") as FastReport.TextObject;
                obj.Text = txtTransactionFrom.Text;

                obj = report.FindObject("txtTranTo") as FastReport.TextObject;
                obj.Text = txtTransactionTo.Text;

                obj = report.FindObject("lblCustSuppFrom") as FastReport.TextObject;
                obj.Text = strCustSupp  +" From:";
                obj = report.FindObject("lblCustSuppTo") as FastReport.TextObject;
                obj.Text = strCustSupp + " To:";

                obj = report.FindObject("txtCustSuppFrom") as FastReport.TextObject;
                obj.Text = txtCustFrom.Text;

                obj = report.FindObject("txtCustSuppTo") as FastReport.TextObject;
                obj.Text = txtCustTo.Text;

                obj = report.FindObject("txtCurNo") as FastReport.TextObject;
                // From here on, each object gets a per-row field expression instead of fixed text.
                obj.Text = "[dtData.curSlJrNlNo]";
                obj = report.FindObject("txtType") as FastReport.TextObject;
                obj.Text = "[dtData.strSecondDocType]";
                obj = report.FindObject("txtDate") as FastReport.TextObject;
                obj.Text = "[dtData.datTranDate]";
                obj = report.FindObject("txtRef") as FastReport.TextObject;
                obj.Text = "[dtData.Refn]";
                obj = report.FindObject("txtDetails") as FastReport.TextObject;
                obj.Text = "[dtData.Details]";
                obj = report.FindObject("txtOutStanding") as FastReport.TextObject;
                obj.Text = "[dtData.curUnAdjustAmount]";
                obj = report.FindObject("txtDebit") as FastReport.TextObject;
                obj.Text = "[dtData.debit]";
                obj = report.FindObject("txtCredit") as FastReport.TextObject;
                obj.Text = "[dtData.credit]";
                obj = report.FindObject("txtCrLimit") as FastReport.TextObject;
                obj.Text = "[dtData.curCrLimit]";
                obj = report.FindObject("txtTurnover") as FastReport.TextObject;
                obj.Text = "[dtData.curTurnOver]";
                obj = report.FindObject("txtStar") as FastReport.TextObject;
                obj.Text = "[dtData.Star]";

                obj = report.FindObject("txtAccCode") as FastReport.TextObject;
                obj.Text = "[dtData.strCustCode]";
                obj = report.FindObject("txtName") as FastReport.TextObject;
                obj.Text = "[dtData.strCustName]";
                obj = report.FindObject("txtContactName") as FastReport.TextObject;
                obj.Text = "[dtData.strContactName]";
                obj = report.FindObject("txtTelephone") as FastReport.TextObject;
                obj.Text = "[dtData.strTelephoneNo]";
                // Detailed adds line-level fields and takes the analysis column caption from the
                // options row. Value then comes from the Value column, while Summary shows
                // curTotalTranAmount.
                if (cmbReportType.SelectedIndex == 1)
                {
                    obj = report.FindObject("txtNLAcc") as FastReport.TextObject;
                    obj.Text = "[dtData.strNLAccCode]";
                    obj = report.FindObject("txtPG") as FastReport.TextObject;
                    obj.Text = "[dtData.strProdGroupCode]";
                    obj = report.FindObject("lblAnalName") as FastReport.TextObject;
                    obj.Text = dtOption.Rows[0]["strLocalAnalName"].ToString();
                    obj = report.FindObject("txtAnal") as FastReport.TextObject;
                    obj.Text = "[dtData.strLocalAnalCode]";
                    obj = report.FindObject("txtVatCode") as FastReport.TextObject;
                    obj.Text = "[dtData.strVATCode]";
                    obj = report.FindObject("txtValue") as FastReport.TextObject;
                    obj.Text = "[dtData.Value]";
                }
                else
                {
                    obj = report.FindObject("txtValue") as FastReport.TextObject;
                    obj.Text = "[dtData.curTotalTranAmount]";
                }
                // Show displays the prepared report in FastReport's preview window.
                report.Show();
            }
            catch (Exception ew)
            {
                throw;
            }
        }

        /// <summary>
        /// Intercepts the configured Exit and Save keys before the focused control sees them. The
        /// flg value records which action failed, so the right message is shown. A handled key
        /// returns true; after an error the key still goes on to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            int flg = 0;
            try
            {
                // The setting is parsed as an integer on every keystroke and compared with
                // keyData, which includes modifier bits. A Ctrl+S binding, for example, must be
                // stored as 131155 (83 for S plus 131072 for Control). A value that does not parse
                // throws, and the catch shows the report loading message because flg is still 0.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    flg = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
                else if (keyData == (Keys)int.Parse(GlobalVeriables.Save))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Save runs the same path as OK, validation included.
                    loadReport();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (flg == 1)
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
                Cursor.Current = Cursors.Default;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Connection
        /// <summary>
        /// Chooses one of four layouts under Reports in the application's startup folder. The
        /// module picks the SL or PL folder, and the report type picks rptCustSuppActivity.frx for
        /// Summary or rptDetailCustActivity.frx for Detailed. A missing file throws, and the
        /// exception is passed up to the caller's message.
        /// </summary>
        private void getReportPath()
        {
            try
            {

                if (cmbReportType.SelectedIndex == 0)
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SL\\rptCustSuppActivity.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\PL\\rptCustSuppActivity.frx");
                    }
                }
                else
                {
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        report.Load(Application.StartupPath + "\\Reports\\SL\\rptDetailCustActivity.frx");
                    }
                    else
                    {
                        report.Load(Application.StartupPath + "\\Reports\\PL\\rptDetailCustActivity.frx");
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region TextBox Events

        #region Mouse Events
        /// <summary>
        /// Queued by the Enter handlers through BeginInvoke, so it runs only after the messages
        /// already waiting, including a mouse press that caused the focus, have been handled.
        /// </summary>
        private void ResetEnterFlag()
        {
            enter = false;
        }
        /// <summary>
        /// When a click gives focus, Enter sets enter to true, MouseDown copies it into needSelect
        /// and flips enter, and MouseUp then selects all the text. When focus arrives by keyboard,
        /// the queued reset clears enter first, so the next click places the caret and selects
        /// nothing. The same handler is shared by every text box on the form.
        /// </summary>
        private void txtCustFrom_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                base.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }
        private void txtCustFrom_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }
        /// <summary>
        /// The cast expects a TextEdit, so it works for every box this handler is wired to.
        /// </summary>
        private void txtCustFrom_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect) (sender as TextEdit).SelectAll();
        }
        #endregion

        #region DateTime Event
        /// <summary>
        /// Only datFromPeriod is wired to these handlers; datToPeriod has just its Leave check.
        /// DateEdit derives from TextEdit, so the cast in MouseUp works for the date box.
        /// </summary>
        private void datFromPeriod_MouseUp(object sender, MouseEventArgs e)
        {
            if (needSelect) (sender as TextEdit).SelectAll();
        }

        private void datFromPeriod_MouseDown(object sender, MouseEventArgs e)
        {
            needSelect = enter;
            enter = !enter;
        }

        private void datFromPeriod_Enter(object sender, EventArgs e)
        {
            try
            {
                enter = true;
                base.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while selecting value.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// An empty box is accepted. Otherwise the text must parse in the current culture and must
        /// not fall before 1900; the 01/01/1900 literal reads the same in day-first and month-first
        /// cultures. On failure, focus returns to the box and the text is left as it was.
        /// </summary>
        private void datFromPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datFromPeriod.Text != "")
                {
                    DateTime dt;
                    if (!DateTime.TryParse(datFromPeriod.Text, out dt) || DateTime.Parse(datFromPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datFromPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same check as datFromPeriod_Leave, applied to the upper date.
        /// </summary>
        private void datToPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                if (datToPeriod.Text != "")
                {
                    DateTime dt;
                    if (!DateTime.TryParse(datToPeriod.Text, out dt) || DateTime.Parse(datToPeriod.Text) < DateTime.Parse("01/01/1900"))
                    {
                        XtraMessageBox.Show("Invalid date.", GlobalVeriables.CompanyName);
                        datToPeriod.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating date.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region Key Down Events
        /// <summary>
        /// F7 opens the same lookup as the button next to the box. The other KeyDown handlers
        /// follow this pattern for their own fields.
        /// </summary>
        private void txtCustFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F7)
                {
                    btnCustFrom_Click(sender, e);
                }
            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + ".", GlobalVeriables.CompanyName);
            }
        }

        private void txtCustTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnCustTo_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + strCustSupp + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        private void txtSLProdGrFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnFindSlProdGrpFrom_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        private void txtSLProdGrTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnFindSlProdGrpTo_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting product group.", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        private void txtLocalAnlFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnLocAnalFrom_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + lblLAnl.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void txtLocalAnlTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnLocAnalTo_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting " + lblLAnl.Text + ".", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        private void txtAccFrom_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnAccFrom_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }

        private void txtAccTo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnAccTo_Click(sender, e);
                }

            }
            catch (Exception ew)
            {
                XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                 Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Leave Events
        private void txtTransactionFrom_Leave(object sender, EventArgs e)
        {

        }
        #endregion

        #endregion
    }
}
