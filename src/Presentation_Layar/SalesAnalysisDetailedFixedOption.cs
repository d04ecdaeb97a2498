/*
 * Builds an options dialog for a detailed sales analysis. It offers style check boxes, a period
 * range, and from/to ranges for product group, local analysis, account, customer analysis and
 * nominal account, each with a 0–2 level combo beside it. On load it fills both period boxes from
 * the current ledger period and turns the local-analysis row on or off from a stored setting. Each
 * lookup button opens a modal search form that is configured by flags, reads the chosen code back
 * from shared fields on GlobalVeriables, and then clears them. GlobalVeriables.ModuleType "SL" or
 * "PL" selects the customer/sales or supplier/purchase sources, and Leave handlers check typed
 * codes against the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalmeNia.BussinessLogic;
using System.Data.SqlClient;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public class SalesAnalysisDetailedFixedOption : XtraForm
    {
        /// <summary>
        /// Source of the ledger period row that the load handler reads through get_SLPeriod.
        /// </summary>
        SLCustList SL = new SLCustList();
        SqlConnection con = new SqlConnection(Connection.conn);


        /// <summary>
        /// Designer container; imageCollection1 is created with it, so the Dispose override below
        /// releases the image list through this field.
        /// </summary>
        private IContainer components = null;
        private GroupControl grpPeriodRange;
        private GroupControl grpStyle;
        private TextEdit txtPeriodTo;
        private LabelControl lblToP;
        private TextEdit txtPeriodFrom;
        private LabelControl lblFromP;
        private PanelControl panelControl1;
        private GroupControl grpGroupingOptions;
        private SimpleButton btnFindCustAnalTo;
        private SimpleButton btnFindLocalAnalysisTo;
        private SimpleButton btnFindCustAccTo;
        private SimpleButton btnFindProdgroupTo;
        private ComboBoxEdit cmbCustAnalysis;
        private ComboBoxEdit cmbCustAccount;
        private ComboBoxEdit cmbLocalAnalysis;
        private ComboBoxEdit cmbProductGroup;
        private TextEdit txtCustAnalysisTo;
        private TextEdit txtLocalAnalysisTo;
        private TextEdit txtCustomerAccTo;
        private TextEdit txtProductGroupTo;
        private LabelControl labelControl9;
        private LabelControl labelControl8;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private SimpleButton btnFindCustAnalysis;
        private LabelControl labelControl4;
        private TextEdit txtCustAnalysis;
        private SimpleButton btnSearchLocalAnal;
        private LabelControl lblLocalAnalysis;
        private TextEdit txtLocalAnalysis;
        private SimpleButton btnFindCustAcc;
        private LabelControl lblCustomerAcc;
        private TextEdit txtCustomerAcc;
        private SimpleButton btnProdGroup;
        private TextEdit txtProdGroup;
        private LabelControl lblProductGroup;
        private LabelControl lblVATBreakup;
        private LabelControl lblNETValue;
        private CheckEdit chkVATBreakup;
        private CheckEdit chkNETValue;
        private SimpleButton btnNominalAccountTo;
        private ComboBoxEdit cmbNominalAccount;
        private TextEdit txtNominalAccountTo;
        private LabelControl labelNominalAccTo;
        private SimpleButton btnNominalAccFrom;
        private LabelControl labelNominalAcc;
        private TextEdit txtNominalAccount;
        private SimpleButton btnCancel;
        private SimpleButton btnOk;
        private ImageCollection imageCollection1;
        NLAccountList NL = new NLAccountList();

        public SalesAnalysisDetailedFixedOption()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form loads, before the user can edit. All of its work sits in one try
        /// block, so any failure while reading the period row skips the assignments to the period
        /// boxes and leaves them at the designer's empty value.
        /// </summary>
        private void SalesAnalysisDetailedFixedOption_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Only the first table and its first row are read; any further rows returned are
                // ignored.
                DataSet dsPeriod = SL.get_SLPeriod();
                string strPeriod = string.Empty;
                string strPeriodPeriod = string.Empty;
                string strPeriodYear = string.Empty;
                // With a null dataset or zero rows, strPeriod stays empty, both period boxes end
                // up blank and the local-analysis controls keep their designer state. A dataset
                // with no tables at all makes Tables[0] throw, which lands in the catch.
                if (dsPeriod != null && dsPeriod.Tables[0].Rows.Count > 0)
                {

                    // DBNull.ToString() returns an empty string, so a NULL column takes the same
                    // default branch as a blank one. Each half therefore always has a value before
                    // the two are joined.
                    if (dsPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString() != "")
                    {
                        strPeriodPeriod = dsPeriod.Tables[0].Rows[0]["sngCrntPeriod"].ToString();
                    }
                    else
                    {
                        strPeriodPeriod = "01";
                    }
                    if (dsPeriod.Tables[0].Rows[0]["sngNLYearNo"].ToString() != "")
                    {
                        strPeriodYear = dsPeriod.Tables[0].Rows[0]["sngNLYearNo"].ToString();
                    }
                    else
                    {
                        strPeriodYear = "2017";
                    }

                    // Joins the two halves with a slash. For example, sngCrntPeriod 7 and
                    // sngNLYearNo 12 give "7/12", which fits the period boxes' input mask of one
                    // or two digits, a slash, then two or four digits.
                    strPeriod = strPeriodPeriod + "/" + strPeriodYear;

                    // Convert.ToBoolean throws InvalidCastException on a DBNull column, which
                    // jumps to the catch and skips filling the period boxes. The flag switches all
                    // seven local-analysis controls together, keeping the from box, the to box,
                    // their buttons, the "To" label and the level combo in step.
                    if (Convert.ToBoolean(dsPeriod.Tables[0].Rows[0]["fIsReqSecAnal"]) == true)
                    {
                        // Renames the row caption only when a name is stored; otherwise the
                        // designer text stays.
                        if (Convert.ToString(dsPeriod.Tables[0].Rows[0]["strLocalAnalName"]) != "")
                        {
                            lblLocalAnalysis.Text = Convert.ToString(dsPeriod.Tables[0].Rows[0]["strLocalAnalName"]);
                        }
                        lblLocalAnalysis.Enabled = true;
                        txtLocalAnalysis.Enabled = true;
                        btnSearchLocalAnal.Enabled = true;
                        txtLocalAnalysisTo.Enabled = true;
                        labelControl7.Enabled = true;
                        btnFindLocalAnalysisTo.Enabled = true;
                        cmbLocalAnalysis.Enabled = true;
                    }
                    else
                    {
                        // Disabling the whole row keeps the user from entering a local-analysis
                        // range or level when the setting is off.
                        lblLocalAnalysis.Enabled = false;
                        txtLocalAnalysis.Enabled = false;
                        btnSearchLocalAnal.Enabled = false;
                        txtLocalAnalysisTo.Enabled = false;
                        labelControl7.Enabled = false;
                        btnFindLocalAnalysisTo.Enabled = false;
                        cmbLocalAnalysis.Enabled = false;
                    }
                }

                // Both ends of the range start on the same period, so the default selection covers
                // exactly one period.
                txtPeriodFrom.Text = strPeriod;
                txtPeriodTo.Text = strPeriod;

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure above, including a missing column or a failed database call, ends
                // here with a generic message, and the form still opens.
                XtraMessageBox.Show("Error occured while loading details.", GlobalVeriables.CompanyName);
            }
        }

        private void EnableDisableControl(bool flg)
        {

        }

        /// <summary>
        /// Sets Enabled on one editor and, for editable kinds, forces a white background and black
        /// text so that disabled fields keep the same colours. A check box gets only the text
        /// colour, and a button only Enabled. Any other control type is left untouched.
        /// </summary>
        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                // The type tests run in order and the first match wins. In DevExpress,
                // ComboBoxEdit and SpinEdit derive from TextEdit, so both take the TextEdit
                // branch, which applies the same three settings as their own branches.
                if (ctrl is CheckEdit)
                {
                    Control chk = (Control)ctrl;
                    chk.Enabled = blnFlag;
                    chk.ForeColor = Color.Black;
                }
                else if (ctrl is TextEdit)
                {
                    Control cnt = (Control)ctrl;
                    cnt.Enabled = blnFlag;
                    cnt.BackColor = Color.White;
                    cnt.ForeColor = Color.Black;
                }
                else if (ctrl is SimpleButton)
                {
                    Control btn = (Control)ctrl;
                    btn.Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    Control cmb = (Control)ctrl;
                    cmb.Enabled = blnFlag;
                    cmb.BackColor = Color.White;
                    cmb.ForeColor = Color.Black;
                }
                else if (ctrl is SpinEdit)
                {
                    Control cnt = (Control)ctrl;
                    cnt.Enabled = blnFlag;
                    cnt.BackColor = Color.White;
                    cnt.ForeColor = Color.Black;
                }
            }
            catch (Exception ex)
            {
                // The rethrow keeps the original stack trace and leaves error reporting to the
                // caller.
                throw;
            }
        }

        private void ClearFields()
        {
            object ctrl = null;
            if (ctrl is CheckEdit)
            {
                ((CheckEdit)ctrl).Checked = false;
            }
            else if (ctrl is TextEdit)
            {
                ((TextEdit)ctrl).Text = "";
            }
            else if (ctrl is ComboBoxEdit)
            {
                ((ComboBoxEdit)ctrl).Text = "";
            }
            else if (ctrl is SpinEdit)
            {
                ((SpinEdit)ctrl).Value = 1;
            }
        }

        /// <summary>
        /// Chooses the sales or purchase product-group lookup from ModuleType. Any other ModuleType
        /// value does nothing, and the text box is left as it was.
        /// </summary>
        private void btnProdGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The lookup form is steered by static flags on SearchProduct, and its result
                // comes back through GlobalVeriables.dorrevikAttachmentCode. The flag is set before
                // ShowDialog and cleared after it, so a later SearchProduct opened elsewhere does
                // not inherit this mode.
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSLProdGroup = true;
                    oForm.ShowDialog();
                    {
                        // The code is copied without any check, so closing the lookup without a
                        // choice puts an empty string in the box and wipes what was there.
                        txtProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    // Both shared result fields are reset, so a later lookup that reads either
                    // field cannot pick up this code.
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSLProdGroup = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    oForm.ShowDialog();
                    {
                        txtProdGroup.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsPLProdGroup = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same lookup as the product-group "from" button, writing into the "to" box instead. The
        /// empty-result case behaves the same way.
        /// </summary>
        private void btnFindProdgroupTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSLProdGroup = true;
                    oForm.ShowDialog();
                    {
                        txtProductGroupTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSLProdGroup = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsPLProdGroup = true;
                    oForm.ShowDialog();
                    {
                        txtProductGroupTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    SearchProduct.IsPLProdGroup = false;
                    GlobalVeriables.searchItem = "";
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The local-analysis lookup runs SearchProduct in salesman mode for sales and department
        /// mode for purchase. Each mode flag is cleared after the dialog closes, because the same
        /// static flags steer every SearchProduct opened later.
        /// </summary>
        private void btnSearchLocalAnal_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSalesman = true;
                    oForm.ShowDialog();
                    {
                        txtLocalAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSalesman = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsDepartment = true;
                    oForm.ShowDialog();
                    {
                        txtLocalAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsDepartment = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same lookup as the local-analysis "from" button, writing into the "to" box.
        /// </summary>
        private void btnFindLocalAnalysisTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSalesman = true;
                    oForm.ShowDialog();
                    {
                        txtLocalAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSalesman = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsDepartment = true;
                    oForm.ShowDialog();
                    {
                        txtLocalAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsDepartment = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Account lookup for the "from" box. Sales uses FindDomecticInvoice, which returns its
        /// result in GlobalVeriables.searchItem. Purchase uses SearchProduct in supplier mode,
        /// which returns it in dorrevikAttachmentCode.
        /// </summary>
        private void btnFindCustAcc_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    // FindDomecticInvoice carries its mode in an instance field, so setting it
                    // affects only this dialog and needs no global cleanup. Its result arrives in
                    // searchItem, not dorrevikAttachmentCode.
                    FindDomecticInvoice oForm = new FindDomecticInvoice();
                    oForm.isCustomerCode = true;
                    oForm.ShowDialog();
                    {
                        txtCustomerAcc.Text = GlobalVeriables.searchItem;
                    }
                    GlobalVeriables.searchItem = "";
                    oForm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct oForm = new SearchProduct();
                    oForm.ShowDialog();
                    {
                        // The supplier path copies a code only when one came back, so cancelling
                        // keeps the previous text. The sales path above overwrites it even when
                        // the result is empty.
                        if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                        {
                            txtCustomerAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                        }
                    }

                    // The description field is cleared too, because supplier mode can fill it and
                    // the nominal-account lookups read it for their tooltips.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same account lookup as the "from" button, writing into the "to" box, with the same guard
        /// on the supplier path only.
        /// </summary>
        private void btnFindCustAccTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice oForm = new FindDomecticInvoice();
                    oForm.isCustomerCode = true;
                    oForm.ShowDialog();
                    {
                        txtCustomerAccTo.Text = GlobalVeriables.searchItem;
                    }
                    GlobalVeriables.searchItem = "";
                    oForm.isCustomerCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct.IsSupplierCode = true;
                    SearchProduct oForm = new SearchProduct();
                    oForm.ShowDialog();
                    {
                        if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                        {
                            txtCustomerAccTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                        }
                    }

                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    GlobalVeriables.dorrevikAttachmentDesc = "";
                    SearchProduct.IsSupplierCode = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The analysis lookup uses customer-classification mode for sales and
        /// supplier-classification mode for purchase. The result is copied unconditionally, as in
        /// the product-group lookup.
        /// </summary>
        private void btnFindCustAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    oForm.ShowDialog();
                    {
                        txtCustAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    oForm.ShowDialog();
                    {
                        txtCustAnalysis.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same analysis lookup as the "from" button, writing into the "to" box.
        /// </summary>
        private void btnFindCustAnalTo_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsCustClassificationCode = true;
                    oForm.ShowDialog();
                    {
                        txtCustAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsCustClassificationCode = false;
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SearchProduct oForm = new SearchProduct();
                    SearchProduct.IsSuppClassification = true;
                    oForm.ShowDialog();
                    {
                        txtCustAnalysisTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    GlobalVeriables.dorrevikAttachmentCode = "";
                    GlobalVeriables.searchItem = "";
                    SearchProduct.IsSuppClassification = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Nominal accounts are shared by both modules, so there is no ModuleType branch here. The
        /// flag is set before the form is built and cleared after the dialog closes.
        /// </summary>
        private void btnNominalAccFrom_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsNLAccount = true;
                SearchProduct oForm = new SearchProduct();
                oForm.ShowDialog();
                // Code and description are guarded separately: an empty result leaves both the box
                // and its previous tooltip as they were.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNominalAccount.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // The account name goes into the box's tooltip, so hovering over the code shows
                // what it refers to.
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtNominalAccount.ToolTip = GlobalVeriables.dorrevikAttachmentDesc;
                }

                // All three shared result fields are reset before the flag, so the next lookup of
                // any kind starts from empty values.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same nominal-account lookup as the "from" button, writing into the "to" box and its
        /// tooltip.
        /// </summary>
        private void btnNominalAccountTo_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct.IsNLAccount = true;
                SearchProduct oForm = new SearchProduct();
                oForm.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtNominalAccountTo.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                {
                    txtNominalAccountTo.ToolTip = GlobalVeriables.dorrevikAttachmentDesc;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a typed product-group code when focus leaves the box. A blank box is accepted
        /// without a query. The sales or purchase analysis table is chosen from ModuleType.
        /// </summary>
        private void txtProdGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtProdGroup.Text != "")
                    {
                        // Only existence matters here: the code is passed as the @Code parameter,
                        // and the row contents are never read.
                        string strMQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster " +
                                           "WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtProdGroup.Text));
                        // The null test comes first, so Tables[0] is touched only when a dataset
                        // came back.
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Sales Product code not exist.", GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            // An unknown code is cleared and the lookup opens at once, so the user
                            // picks a valid code instead. The lookup sets the text through code,
                            // which does not raise Leave again.
                            btnProdGroup_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtProdGroup.Text != "")
                    {
                        string strMQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster " +
                                           "WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtProdGroup.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Purchase Product code not exist.", GlobalVeriables.CompanyName);
                            txtProdGroup.Text = string.Empty;
                            btnProdGroup_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same existence check as the "from" product-group box, applied to the "to" box and
        /// reopening the "to" lookup on a miss.
        /// </summary>
        private void txtProductGroupTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtProductGroupTo.Text != "")
                    {
                        string strMQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblSLAnalMaster " +
                                           "WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtProductGroupTo.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Sales Product code not exist.", GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            btnFindProdgroupTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtProductGroupTo.Text != "")
                    {
                        string strMQuery = " SELECT strAnalCode, strAnalCode as Code,strAnalDesc as Description From tblPLAnalMaster " +
                                           "WHERE strAnalType='PG' and strAnalCode = @Code  order by strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtProductGroupTo.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Purchase Product code not exist.", GlobalVeriables.CompanyName);
                            txtProductGroupTo.Text = string.Empty;
                            btnFindProdgroupTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching product group.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a typed local-analysis code against rows of type 'LA' in the sales or purchase
        /// analysis table. On a miss it clears the box and reopens the matching lookup.
        /// </summary>
        private void txtLocalAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtLocalAnalysis.Text != "")
                    {
                        // The GROUP BY collapses repeated code/description pairs. Because only the
                        // row count is tested, the result is the same with or without it.
                        string strMQuery = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description " +
                            "From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @Code " +
                            "GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtLocalAnalysis.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            btnSearchLocalAnal_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtLocalAnalysis.Text != "")
                    {
                        string strMQuery = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description " +
                            "From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @Code " +
                            "GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtLocalAnalysis.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysis.Text = string.Empty;
                            btnSearchLocalAnal_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same local-analysis check as the "from" box, for the "to" box and its lookup.
        /// </summary>
        private void txtLocalAnalysisTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtLocalAnalysisTo.Text != "")
                    {
                        string strMQuery = "SELECT tblSLAnalMaster.strAnalCode as Code, tblSLAnalMaster.strAnalDesc as Description " +
                            "From tblSLAnalMaster Where (((tblSLAnalMaster.strAnalType) = 'LA')) and tblSLAnalMaster.strAnalCode = @Code " +
                            "GROUP BY tblSLAnalMaster.strAnalDesc, tblSLAnalMaster.strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtLocalAnalysisTo.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtLocalAnalysisTo.Text != "")
                    {
                        string strMQuery = "SELECT tblPLAnalMaster.strAnalCode as Code, tblPLAnalMaster.strAnalDesc as Description " +
                            "From tblPLAnalMaster Where (((tblPLAnalMaster.strAnalType) = 'LA')) and tblPLAnalMaster.strAnalCode = @Code " +
                            "GROUP BY tblPLAnalMaster.strAnalDesc, tblPLAnalMaster.strAnalCode";
                        DataSet dsMEMO = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strMQuery, new SqlParameter("@Code", txtLocalAnalysisTo.Text));
                        if (dsMEMO == null || dsMEMO.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Local analysis code not exist.", GlobalVeriables.CompanyName);
                            txtLocalAnalysisTo.Text = string.Empty;
                            btnFindLocalAnalysisTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching local analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Account validation calls SLCustListProperties instead of running an inline query. An
        /// empty string returned by the check is treated as "not found". Any other return value,
        /// including null, accepts the code.
        /// </summary>
        private void txtCustomerAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties oSLCustListProperties = new SLCustListProperties();
                    // Because the empty test runs first, a blank box never reaches the database.
                    if (txtCustomerAcc.Text != "" && txtCustomerAcc.Text != null)
                    {
                        if (oSLCustListProperties.isValidDeliveryAcc(txtCustomerAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            btnFindCustAcc_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    // The supplier check lives on the same helper type as the customer check, so
                    // both modules share one validation object.
                    SLCustListProperties oSLCustListProperties = new SLCustListProperties();
                    if (txtCustomerAcc.Text != "" && txtCustomerAcc.Text != null)
                    {
                        if (oSLCustListProperties.isValidSupplier(txtCustomerAcc.Text) == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAcc.Text = "";
                            btnFindCustAcc_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same account check as the "from" box, for the "to" box; a failed check reopens the "to"
        /// lookup.
        /// </summary>
        private void txtCustomerAccTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    SLCustListProperties oSLCustListProperties = new SLCustListProperties();
                    if (txtCustomerAccTo.Text != "" && txtCustomerAccTo.Text != null)
                    {
                        if (oSLCustListProperties.isValidDeliveryAcc(txtCustomerAccTo.Text) == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    SLCustListProperties oSLCustListProperties = new SLCustListProperties();
                    if (txtCustomerAccTo.Text != "" && txtCustomerAccTo.Text != null)
                    {
                        if (oSLCustListProperties.isValidSupplier(txtCustomerAccTo.Text) == "")
                        {
                            XtraMessageBox.Show("Invoice Account not found.", GlobalVeriables.CompanyName);
                            txtCustomerAccTo.Text = "";
                            btnFindCustAccTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Checks a typed customer-analysis code against rows of type 'CC'. Only the table differs
        /// between the SL and PL branches.
        /// </summary>
        private void txtCustAnalysis_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtCustAnalysis.Text != "")
                    {
                        string strCQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";

                        DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtCustAnalysis.Text));
                        if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtCustAnalysis.Text != "")
                    {
                        string strCQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";
                        DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtCustAnalysis.Text));
                        if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysis.Text = string.Empty;
                            btnFindCustAnalysis_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same analysis check as the "from" box, for the "to" box and its lookup.
        /// </summary>
        private void txtCustAnalysisTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (GlobalVeriables.ModuleType == "SL")
                {
                    if (txtCustAnalysisTo.Text != "")
                    {
                        string strCQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblSlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";

                        DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtCustAnalysisTo.Text));
                        if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            btnFindCustAnalTo_Click(sender, e);
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL")
                {
                    if (txtCustAnalysisTo.Text != "")
                    {
                        string strCQuery = "select strAnalCode,strAnalCode as Code, strAnalDesc as Description from tblPlAnalMaster where strAnalType = 'CC' and strAnalCode = @Code";
                        DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtCustAnalysisTo.Text));
                        if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                        {
                            XtraMessageBox.Show("Analysis code not exist.", GlobalVeriables.CompanyName);
                            txtCustAnalysisTo.Text = string.Empty;
                            btnFindCustAnalTo_Click(sender, e);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching analysis.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Validates a typed nominal account code when focus leaves the box. This check does not
        /// depend on ModuleType, so it runs the same way for both modules.
        /// </summary>
        private void txtNominalAccount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccount.Text != "")
                {
                    // fIsMirrorAcc = 0 limits the match to rows with that flag unset, so a code
                    // that exists only on a flagged row counts as not found.
                    string strCQuery = "Select strNLAccCode, strNLAccCode as Code, strNLAccName as Description from tblAccountMaster " +
                                        "where fIsMirrorAcc = 0 and strNLAccCode = @Code order by strNLAccCode ";

                    DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtNominalAccount.Text));
                    if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Nominal Account  not exist.", GlobalVeriables.CompanyName);
                        txtNominalAccount.Text = string.Empty;
                        // Clearing the box before reopening the lookup means that cancelling the
                        // lookup leaves it blank rather than holding the rejected code.
                        btnNominalAccFrom_Click(sender, e);
                    }
                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching nominal account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Same nominal-account check as the "from" box, for the "to" box and its lookup.
        /// </summary>
        private void txtNominalAccountTo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtNominalAccountTo.Text != "")
                {
                    string strCQuery = "Select strNLAccCode, strNLAccCode as Code, strNLAccName as Description from tblAccountMaster " +
                                       "where fIsMirrorAcc = 0 and strNLAccCode = @Code order by strNLAccCode ";

                    DataSet dsCQuery = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strCQuery, new SqlParameter("@Code", txtNominalAccountTo.Text));
                    if (dsCQuery == null || dsCQuery.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Nominal Account  not exist.", GlobalVeriables.CompanyName);
                        txtNominalAccountTo.Text = string.Empty;
                        btnNominalAccountTo_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while searching nominal account.", GlobalVeriables.CompanyName);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Closes the dialog and then disposes it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With ShowDialog, Close only hides the form, so the explicit Dispose that follows
                // is what releases it and its controls.
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Error occured while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Catches the configured exit key before any focused editor sees it. Every other key, and
        /// any failure, falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            int iPressed = 0;
            try
            {
                // GlobalVeriables.Exit holds a key code as text, and keyData includes modifier
                // bits. For example, if Exit holds "27", a plain Escape (Keys.Escape = 27)
                // matches, but Shift+Escape (27 + 65536 = 65563) does not. A value that int.Parse
                // cannot read throws before any comparison.
                if ((int)keyData == int.Parse(GlobalVeriables.Exit))
                {
                    iPressed = 1;
                    this.Close();
                    this.Dispose();
                    // Returning true marks the key as handled, so it is not passed to the base
                    // handler or to the focused control. The finally block still runs first.
                    return true;
                }
            }
            catch (Exception ex)
            {
                // iPressed tells the two failure points apart: 1 means the failure came while
                // closing, and 0 means it came earlier, such as from parsing Exit.
                if (iPressed == 1)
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
                // Runs on every key press, whether or not an error occurred, so a wait cursor left
                // behind elsewhere is reset here.
                Cursor.Current = Cursors.Default;
            }
            // Reached for every non-exit key and after a caught error, so normal key processing
            // continues.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Only the designer container is disposed here. base.Dispose releases the child controls
        /// through the form's Controls collection.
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
        /// Builds the layout: a docked top panel holding the style and period groups, the grouping
        /// group below it, and OK and Cancel at the bottom right. It hooks the Load handler, every
        /// lookup button, OK, Cancel, and Leave for the two nominal account boxes. The level combos
        /// each offer "0", "1" and "2"; the account combo starts at "1" and the others at "0". The
        /// period boxes use a regex mask, and the code boxes convert typed text to upper case.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisDetailedFixedOption));
            this.grpPeriodRange = new DevExpress.XtraEditors.GroupControl();
            this.txtPeriodTo = new DevExpress.XtraEditors.TextEdit();
            this.lblToP = new DevExpress.XtraEditors.LabelControl();
            this.txtPeriodFrom = new DevExpress.XtraEditors.TextEdit();
            this.lblFromP = new DevExpress.XtraEditors.LabelControl();
            this.grpStyle = new DevExpress.XtraEditors.GroupControl();
            this.lblVATBreakup = new DevExpress.XtraEditors.LabelControl();
            this.lblNETValue = new DevExpress.XtraEditors.LabelControl();
            this.chkVATBreakup = new DevExpress.XtraEditors.CheckEdit();
            this.chkNETValue = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grpGroupingOptions = new DevExpress.XtraEditors.GroupControl();
            this.btnNominalAccountTo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbNominalAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtNominalAccountTo = new DevExpress.XtraEditors.TextEdit();
            this.labelNominalAccTo = new DevExpress.XtraEditors.LabelControl();
            this.btnNominalAccFrom = new DevExpress.XtraEditors.SimpleButton();
            this.labelNominalAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtNominalAccount = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCustAnalTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindLocalAnalysisTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindCustAccTo = new DevExpress.XtraEditors.SimpleButton();
            this.btnFindProdgroupTo = new DevExpress.XtraEditors.SimpleButton();
            this.cmbCustAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbCustAccount = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbLocalAnalysis = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbProductGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtCustAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtLocalAnalysisTo = new DevExpress.XtraEditors.TextEdit();
            this.txtCustomerAccTo = new DevExpress.XtraEditors.TextEdit();
            this.txtProductGroupTo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.btnFindCustAnalysis = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtCustAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnSearchLocalAnal = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalAnalysis = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalAnalysis = new DevExpress.XtraEditors.TextEdit();
            this.btnFindCustAcc = new DevExpress.XtraEditors.SimpleButton();
            this.lblCustomerAcc = new DevExpress.XtraEditors.LabelControl();
            this.txtCustomerAcc = new DevExpress.XtraEditors.TextEdit();
            this.btnProdGroup = new DevExpress.XtraEditors.SimpleButton();
            this.txtProdGroup = new DevExpress.XtraEditors.TextEdit();
            this.lblProductGroup = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).BeginInit();
            this.grpPeriodRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStyle)).BeginInit();
            this.grpStyle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVATBreakup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNETValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).BeginInit();
            this.grpGroupingOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccountTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPeriodRange
            // 
            this.grpPeriodRange.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpPeriodRange.Controls.Add(this.txtPeriodTo);
            this.grpPeriodRange.Controls.Add(this.lblToP);
            this.grpPeriodRange.Controls.Add(this.txtPeriodFrom);
            this.grpPeriodRange.Controls.Add(this.lblFromP);
            this.grpPeriodRange.Location = new System.Drawing.Point(355, 5);
            this.grpPeriodRange.Name = "grpPeriodRange";
            this.grpPeriodRange.Size = new System.Drawing.Size(204, 108);
            this.grpPeriodRange.TabIndex = 9;
            this.grpPeriodRange.Text = "Period Range";
            // 
            // txtPeriodTo
            // 
            this.txtPeriodTo.EditValue = "";
            this.txtPeriodTo.Location = new System.Drawing.Point(75, 70);
            this.txtPeriodTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriodTo.Name = "txtPeriodTo";
            this.txtPeriodTo.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodTo.Properties.MaxLength = 30;
            this.txtPeriodTo.Size = new System.Drawing.Size(103, 22);
            this.txtPeriodTo.TabIndex = 29;
            // 
            // lblToP
            // 
            this.lblToP.Location = new System.Drawing.Point(16, 73);
            this.lblToP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblToP.Name = "lblToP";
            this.lblToP.Size = new System.Drawing.Size(15, 16);
            this.lblToP.TabIndex = 31;
            this.lblToP.Text = "To";
            // 
            // txtPeriodFrom
            // 
            this.txtPeriodFrom.EditValue = "";
            this.txtPeriodFrom.Location = new System.Drawing.Point(75, 37);
            this.txtPeriodFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPeriodFrom.Name = "txtPeriodFrom";
            this.txtPeriodFrom.Properties.Mask.EditMask = "([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
            this.txtPeriodFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtPeriodFrom.Properties.MaxLength = 30;
            this.txtPeriodFrom.Size = new System.Drawing.Size(103, 22);
            this.txtPeriodFrom.TabIndex = 28;
            // 
            // lblFromP
            // 
            this.lblFromP.Location = new System.Drawing.Point(16, 40);
            this.lblFromP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFromP.Name = "lblFromP";
            this.lblFromP.Size = new System.Drawing.Size(30, 16);
            this.lblFromP.TabIndex = 30;
            this.lblFromP.Text = "From";
            // 
            // grpStyle
            // 
            this.grpStyle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpStyle.Controls.Add(this.lblVATBreakup);
            this.grpStyle.Controls.Add(this.lblNETValue);
            this.grpStyle.Controls.Add(this.chkVATBreakup);
            this.grpStyle.Controls.Add(this.chkNETValue);
            this.grpStyle.Location = new System.Drawing.Point(5, 5);
            this.grpStyle.Name = "grpStyle";
            this.grpStyle.Size = new System.Drawing.Size(344, 108);
            this.grpStyle.TabIndex = 8;
            this.grpStyle.Text = "Style :";
            // 
            // lblVATBreakup
            // 
            this.lblVATBreakup.Location = new System.Drawing.Point(34, 74);
            this.lblVATBreakup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVATBreakup.Name = "lblVATBreakup";
            this.lblVATBreakup.Size = new System.Drawing.Size(178, 16);
            this.lblVATBreakup.TabIndex = 31;
            this.lblVATBreakup.Text = "With VAT Breakup (Landscape)";
            // 
            // lblNETValue
            // 
            this.lblNETValue.Location = new System.Drawing.Point(34, 40);
            this.lblNETValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNETValue.Name = "lblNETValue";
            this.lblNETValue.Size = new System.Drawing.Size(135, 16);
            this.lblNETValue.TabIndex = 30;
            this.lblNETValue.Text = "Net Value Only (Potrait)";
            // 
            // chkVATBreakup
            // 
            this.chkVATBreakup.Location = new System.Drawing.Point(7, 71);
            this.chkVATBreakup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkVATBreakup.Name = "chkVATBreakup";
            this.chkVATBreakup.Properties.Caption = "";
            this.chkVATBreakup.Size = new System.Drawing.Size(26, 19);
            this.chkVATBreakup.TabIndex = 29;
            // 
            // chkNETValue
            // 
            this.chkNETValue.Location = new System.Drawing.Point(7, 37);
            this.chkNETValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkNETValue.Name = "chkNETValue";
            this.chkNETValue.Properties.Caption = "";
            this.chkNETValue.Size = new System.Drawing.Size(26, 19);
            this.chkNETValue.TabIndex = 28;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.grpStyle);
            this.panelControl1.Controls.Add(this.grpPeriodRange);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(564, 118);
            this.panelControl1.TabIndex = 10;
            // 
            // grpGroupingOptions
            // 
            this.grpGroupingOptions.Controls.Add(this.btnNominalAccountTo);
            this.grpGroupingOptions.Controls.Add(this.cmbNominalAccount);
            this.grpGroupingOptions.Controls.Add(this.txtNominalAccountTo);
            this.grpGroupingOptions.Controls.Add(this.labelNominalAccTo);
            this.grpGroupingOptions.Controls.Add(this.btnNominalAccFrom);
            this.grpGroupingOptions.Controls.Add(this.labelNominalAcc);
            this.grpGroupingOptions.Controls.Add(this.txtNominalAccount);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAccTo);
            this.grpGroupingOptions.Controls.Add(this.btnFindProdgroupTo);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbCustAccount);
            this.grpGroupingOptions.Controls.Add(this.cmbLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.cmbProductGroup);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysisTo);
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAccTo);
            this.grpGroupingOptions.Controls.Add(this.txtProductGroupTo);
            this.grpGroupingOptions.Controls.Add(this.labelControl9);
            this.grpGroupingOptions.Controls.Add(this.labelControl8);
            this.grpGroupingOptions.Controls.Add(this.labelControl7);
            this.grpGroupingOptions.Controls.Add(this.labelControl6);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.labelControl4);
            this.grpGroupingOptions.Controls.Add(this.txtCustAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnSearchLocalAnal);
            this.grpGroupingOptions.Controls.Add(this.lblLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.txtLocalAnalysis);
            this.grpGroupingOptions.Controls.Add(this.btnFindCustAcc);
            this.grpGroupingOptions.Controls.Add(this.lblCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.txtCustomerAcc);
            this.grpGroupingOptions.Controls.Add(this.btnProdGroup);
            this.grpGroupingOptions.Controls.Add(this.txtProdGroup);
            this.grpGroupingOptions.Controls.Add(this.lblProductGroup);
            this.grpGroupingOptions.Location = new System.Drawing.Point(4, 124);
            this.grpGroupingOptions.Name = "grpGroupingOptions";
            this.grpGroupingOptions.Size = new System.Drawing.Size(555, 213);
            this.grpGroupingOptions.TabIndex = 17;
            this.grpGroupingOptions.Text = "Grouping Options   (Select upto 2 grouping Levels)                                 " +
    "               Levels";
            // 
            // btnNominalAccountTo
            // 
            this.btnNominalAccountTo.ImageIndex = 0;
            this.btnNominalAccountTo.Location = new System.Drawing.Point(432, 178);
            this.btnNominalAccountTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNominalAccountTo.Name = "btnNominalAccountTo";
            this.btnNominalAccountTo.Size = new System.Drawing.Size(27, 24);
            this.btnNominalAccountTo.TabIndex = 817;
            this.btnNominalAccountTo.Click += new System.EventHandler(this.btnNominalAccountTo_Click);
            // 
            // cmbNominalAccount
            // 
            this.cmbNominalAccount.EditValue = "0";
            this.cmbNominalAccount.Location = new System.Drawing.Point(489, 182);
            this.cmbNominalAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbNominalAccount.Name = "cmbNominalAccount";
            this.cmbNominalAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNominalAccount.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbNominalAccount.Size = new System.Drawing.Size(50, 22);
            this.cmbNominalAccount.TabIndex = 818;
            // 
            // txtNominalAccountTo
            // 
            this.txtNominalAccountTo.Location = new System.Drawing.Point(310, 181);
            this.txtNominalAccountTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNominalAccountTo.Name = "txtNominalAccountTo";
            this.txtNominalAccountTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccountTo.Size = new System.Drawing.Size(115, 22);
            this.txtNominalAccountTo.TabIndex = 816;
            this.txtNominalAccountTo.Leave += new System.EventHandler(this.txtNominalAccountTo_Leave);
            // 
            // labelNominalAccTo
            // 
            this.labelNominalAccTo.Location = new System.Drawing.Point(282, 185);
            this.labelNominalAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelNominalAccTo.Name = "labelNominalAccTo";
            this.labelNominalAccTo.Size = new System.Drawing.Size(15, 16);
            this.labelNominalAccTo.TabIndex = 820;
            this.labelNominalAccTo.Text = "To";
            // 
            // btnNominalAccFrom
            // 
            this.btnNominalAccFrom.ImageIndex = 0;
            this.btnNominalAccFrom.Location = new System.Drawing.Point(243, 180);
            this.btnNominalAccFrom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNominalAccFrom.Name = "btnNominalAccFrom";
            this.btnNominalAccFrom.Size = new System.Drawing.Size(27, 24);
            this.btnNominalAccFrom.TabIndex = 815;
            this.btnNominalAccFrom.Click += new System.EventHandler(this.btnNominalAccFrom_Click);
            // 
            // labelNominalAcc
            // 
            this.labelNominalAcc.Location = new System.Drawing.Point(8, 185);
            this.labelNominalAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelNominalAcc.Name = "labelNominalAcc";
            this.labelNominalAcc.Size = new System.Drawing.Size(105, 16);
            this.labelNominalAcc.TabIndex = 819;
            this.labelNominalAcc.Text = "Customer Analysis";
            // 
            // txtNominalAccount
            // 
            this.txtNominalAccount.Location = new System.Drawing.Point(121, 182);
            this.txtNominalAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNominalAccount.Name = "txtNominalAccount";
            this.txtNominalAccount.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominalAccount.Size = new System.Drawing.Size(115, 22);
            this.txtNominalAccount.TabIndex = 814;
            this.txtNominalAccount.Leave += new System.EventHandler(this.txtNominalAccount_Leave);
            // 
            // btnFindCustAnalTo
            // 
            this.btnFindCustAnalTo.ImageIndex = 0;
            this.btnFindCustAnalTo.Location = new System.Drawing.Point(431, 144);
            this.btnFindCustAnalTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindCustAnalTo.Name = "btnFindCustAnalTo";
            this.btnFindCustAnalTo.Size = new System.Drawing.Size(27, 24);
            this.btnFindCustAnalTo.TabIndex = 35;
            this.btnFindCustAnalTo.Click += new System.EventHandler(this.btnFindCustAnalTo_Click);
            // 
            // btnFindLocalAnalysisTo
            // 
            this.btnFindLocalAnalysisTo.ImageIndex = 0;
            this.btnFindLocalAnalysisTo.Location = new System.Drawing.Point(431, 75);
            this.btnFindLocalAnalysisTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindLocalAnalysisTo.Name = "btnFindLocalAnalysisTo";
            this.btnFindLocalAnalysisTo.Size = new System.Drawing.Size(27, 24);
            this.btnFindLocalAnalysisTo.TabIndex = 25;
            this.btnFindLocalAnalysisTo.Click += new System.EventHandler(this.btnFindLocalAnalysisTo_Click);
            // 
            // btnFindCustAccTo
            // 
            this.btnFindCustAccTo.ImageIndex = 0;
            this.btnFindCustAccTo.Location = new System.Drawing.Point(431, 109);
            this.btnFindCustAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindCustAccTo.Name = "btnFindCustAccTo";
            this.btnFindCustAccTo.Size = new System.Drawing.Size(27, 24);
            this.btnFindCustAccTo.TabIndex = 30;
            this.btnFindCustAccTo.Click += new System.EventHandler(this.btnFindCustAccTo_Click);
            // 
            // btnFindProdgroupTo
            // 
            this.btnFindProdgroupTo.ImageIndex = 0;
            this.btnFindProdgroupTo.Location = new System.Drawing.Point(430, 44);
            this.btnFindProdgroupTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindProdgroupTo.Name = "btnFindProdgroupTo";
            this.btnFindProdgroupTo.Size = new System.Drawing.Size(28, 23);
            this.btnFindProdgroupTo.TabIndex = 20;
            this.btnFindProdgroupTo.Click += new System.EventHandler(this.btnFindProdgroupTo_Click);
            // 
            // cmbCustAnalysis
            // 
            this.cmbCustAnalysis.EditValue = "0";
            this.cmbCustAnalysis.Location = new System.Drawing.Point(488, 148);
            this.cmbCustAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCustAnalysis.Name = "cmbCustAnalysis";
            this.cmbCustAnalysis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustAnalysis.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustAnalysis.Size = new System.Drawing.Size(50, 22);
            this.cmbCustAnalysis.TabIndex = 36;
            // 
            // cmbCustAccount
            // 
            this.cmbCustAccount.EditValue = "1";
            this.cmbCustAccount.Location = new System.Drawing.Point(488, 113);
            this.cmbCustAccount.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbCustAccount.Name = "cmbCustAccount";
            this.cmbCustAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCustAccount.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbCustAccount.Size = new System.Drawing.Size(50, 22);
            this.cmbCustAccount.TabIndex = 31;
            // 
            // cmbLocalAnalysis
            // 
            this.cmbLocalAnalysis.EditValue = "0";
            this.cmbLocalAnalysis.Location = new System.Drawing.Point(488, 79);
            this.cmbLocalAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbLocalAnalysis.Name = "cmbLocalAnalysis";
            this.cmbLocalAnalysis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbLocalAnalysis.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbLocalAnalysis.Size = new System.Drawing.Size(50, 22);
            this.cmbLocalAnalysis.TabIndex = 26;
            // 
            // cmbProductGroup
            // 
            this.cmbProductGroup.EditValue = "0";
            this.cmbProductGroup.Location = new System.Drawing.Point(488, 46);
            this.cmbProductGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbProductGroup.Name = "cmbProductGroup";
            this.cmbProductGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbProductGroup.Properties.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.cmbProductGroup.Size = new System.Drawing.Size(50, 22);
            this.cmbProductGroup.TabIndex = 21;
            // 
            // txtCustAnalysisTo
            // 
            this.txtCustAnalysisTo.Location = new System.Drawing.Point(309, 147);
            this.txtCustAnalysisTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustAnalysisTo.Name = "txtCustAnalysisTo";
            this.txtCustAnalysisTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAnalysisTo.Size = new System.Drawing.Size(115, 22);
            this.txtCustAnalysisTo.TabIndex = 34;
            // 
            // txtLocalAnalysisTo
            // 
            this.txtLocalAnalysisTo.Location = new System.Drawing.Point(309, 78);
            this.txtLocalAnalysisTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLocalAnalysisTo.Name = "txtLocalAnalysisTo";
            this.txtLocalAnalysisTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysisTo.Size = new System.Drawing.Size(115, 22);
            this.txtLocalAnalysisTo.TabIndex = 24;
            // 
            // txtCustomerAccTo
            // 
            this.txtCustomerAccTo.Location = new System.Drawing.Point(309, 112);
            this.txtCustomerAccTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerAccTo.Name = "txtCustomerAccTo";
            this.txtCustomerAccTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerAccTo.Size = new System.Drawing.Size(115, 22);
            this.txtCustomerAccTo.TabIndex = 29;
            // 
            // txtProductGroupTo
            // 
            this.txtProductGroupTo.Location = new System.Drawing.Point(309, 45);
            this.txtProductGroupTo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProductGroupTo.Name = "txtProductGroupTo";
            this.txtProductGroupTo.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProductGroupTo.Size = new System.Drawing.Size(115, 22);
            this.txtProductGroupTo.TabIndex = 19;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(281, 151);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(15, 16);
            this.labelControl9.TabIndex = 813;
            this.labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(281, 116);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(15, 16);
            this.labelControl8.TabIndex = 812;
            this.labelControl8.Text = "To";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(281, 82);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(15, 16);
            this.labelControl7.TabIndex = 811;
            this.labelControl7.Text = "To";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(281, 48);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(15, 16);
            this.labelControl6.TabIndex = 810;
            this.labelControl6.Text = "To";
            // 
            // btnFindCustAnalysis
            // 
            this.btnFindCustAnalysis.ImageIndex = 0;
            this.btnFindCustAnalysis.Location = new System.Drawing.Point(242, 146);
            this.btnFindCustAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindCustAnalysis.Name = "btnFindCustAnalysis";
            this.btnFindCustAnalysis.Size = new System.Drawing.Size(27, 24);
            this.btnFindCustAnalysis.TabIndex = 33;
            this.btnFindCustAnalysis.Click += new System.EventHandler(this.btnFindCustAnalysis_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(7, 151);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 16);
            this.labelControl4.TabIndex = 808;
            this.labelControl4.Text = "Customer Analysis";
            // 
            // txtCustAnalysis
            // 
            this.txtCustAnalysis.Location = new System.Drawing.Point(120, 148);
            this.txtCustAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustAnalysis.Name = "txtCustAnalysis";
            this.txtCustAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustAnalysis.Size = new System.Drawing.Size(115, 22);
            this.txtCustAnalysis.TabIndex = 32;
            // 
            // btnSearchLocalAnal
            // 
            this.btnSearchLocalAnal.ImageIndex = 0;
            this.btnSearchLocalAnal.Location = new System.Drawing.Point(242, 77);
            this.btnSearchLocalAnal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSearchLocalAnal.Name = "btnSearchLocalAnal";
            this.btnSearchLocalAnal.Size = new System.Drawing.Size(27, 24);
            this.btnSearchLocalAnal.TabIndex = 23;
            this.btnSearchLocalAnal.Click += new System.EventHandler(this.btnSearchLocalAnal_Click);
            // 
            // lblLocalAnalysis
            // 
            this.lblLocalAnalysis.Location = new System.Drawing.Point(7, 82);
            this.lblLocalAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblLocalAnalysis.Name = "lblLocalAnalysis";
            this.lblLocalAnalysis.Size = new System.Drawing.Size(79, 16);
            this.lblLocalAnalysis.TabIndex = 805;
            this.lblLocalAnalysis.Text = "Local Analysis";
            // 
            // txtLocalAnalysis
            // 
            this.txtLocalAnalysis.Location = new System.Drawing.Point(120, 79);
            this.txtLocalAnalysis.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLocalAnalysis.Name = "txtLocalAnalysis";
            this.txtLocalAnalysis.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalAnalysis.Size = new System.Drawing.Size(115, 22);
            this.txtLocalAnalysis.TabIndex = 22;
            // 
            // btnFindCustAcc
            // 
            this.btnFindCustAcc.ImageIndex = 0;
            this.btnFindCustAcc.Location = new System.Drawing.Point(242, 111);
            this.btnFindCustAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFindCustAcc.Name = "btnFindCustAcc";
            this.btnFindCustAcc.Size = new System.Drawing.Size(27, 24);
            this.btnFindCustAcc.TabIndex = 28;
            this.btnFindCustAcc.Click += new System.EventHandler(this.btnFindCustAcc_Click);
            // 
            // lblCustomerAcc
            // 
            this.lblCustomerAcc.Location = new System.Drawing.Point(7, 116);
            this.lblCustomerAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCustomerAcc.Name = "lblCustomerAcc";
            this.lblCustomerAcc.Size = new System.Drawing.Size(104, 16);
            this.lblCustomerAcc.TabIndex = 802;
            this.lblCustomerAcc.Text = "Customer Account";
            // 
            // txtCustomerAcc
            // 
            this.txtCustomerAcc.Location = new System.Drawing.Point(120, 113);
            this.txtCustomerAcc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCustomerAcc.Name = "txtCustomerAcc";
            this.txtCustomerAcc.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCustomerAcc.Size = new System.Drawing.Size(115, 22);
            this.txtCustomerAcc.TabIndex = 27;
            // 
            // btnProdGroup
            // 
            this.btnProdGroup.ImageIndex = 0;
            this.btnProdGroup.Location = new System.Drawing.Point(241, 46);
            this.btnProdGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnProdGroup.Name = "btnProdGroup";
            this.btnProdGroup.Size = new System.Drawing.Size(28, 23);
            this.btnProdGroup.TabIndex = 18;
            this.btnProdGroup.Click += new System.EventHandler(this.btnProdGroup_Click);
            // 
            // txtProdGroup
            // 
            this.txtProdGroup.Location = new System.Drawing.Point(120, 46);
            this.txtProdGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtProdGroup.Name = "txtProdGroup";
            this.txtProdGroup.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProdGroup.Size = new System.Drawing.Size(115, 22);
            this.txtProdGroup.TabIndex = 17;
            // 
            // lblProductGroup
            // 
            this.lblProductGroup.Location = new System.Drawing.Point(7, 48);
            this.lblProductGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblProductGroup.Name = "lblProductGroup";
            this.lblProductGroup.Size = new System.Drawing.Size(85, 16);
            this.lblProductGroup.TabIndex = 34;
            this.lblProductGroup.Text = "Product Group ";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(469, 346);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 28);
            this.btnCancel.TabIndex = 40;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(355, 346);
            this.btnOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 28);
            this.btnOk.TabIndex = 39;
            this.btnOk.Text = "&OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "find 24.png");
            // 
            // SalesAnalysisDetailedFixedOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 387);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpGroupingOptions);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SalesAnalysisDetailedFixedOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Detailed Sales Analysis";
            this.Load += new System.EventHandler(this.SalesAnalysisDetailedFixedOption_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodRange)).EndInit();
            this.grpPeriodRange.ResumeLayout(false);
            this.grpPeriodRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStyle)).EndInit();
            this.grpStyle.ResumeLayout(false);
            this.grpStyle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVATBreakup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNETValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupingOptions)).EndInit();
            this.grpGroupingOptions.ResumeLayout(false);
            this.grpGroupingOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNominalAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccountTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNominalAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCustAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProductGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysisTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAccTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductGroupTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocalAnalysis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAcc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
