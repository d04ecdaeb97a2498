/*
 * A multi-page wizard form that gathers the settings for a new company, one tab page at a time. On
 * load it shows only the Welcome page and fills its lists through BindData. BindData reads the
 * last company id, existing company names and currency details from MainFormProperties. Each page
 * handler hides every other tab page, selects its own page and sets which of Back, Next and Finish
 * are enabled. btnNext_Click and btnBack_Click pick the next page from the selected page's index,
 * and Next runs the page's validate method before it moves on. Cancel returns to a fresh MainForm.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using ClosedXML.Excel;
using Microsoft.Win32;
using System.Data.Entity;
using DevExpress.Utils;
using System.Net.Mail;
using DevExpress.LookAndFeel;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NewCompanyWizard : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Obtained from DataAccess.Connection once for each wizard instance, because field
        /// initializers run before the constructor body and InitializeComponent.
        /// </summary>
        System.Data.SqlClient.SqlConnection xtConn = DataAccess.Connection.getDbConnXT();
        /// <summary>
        /// The single business-logic object that BindData uses for every lookup: the last company
        /// id, whether a database exists, currency details and the company list.
        /// </summary>
        ZalmeNia.BussinessLogic.MainFormProperties objMainProp = new BussinessLogic.MainFormProperties();
        /// <summary>
        /// Public fields start empty, so any code that reads them before they are assigned gets ""
        /// rather than null.
        /// </summary>
        public string SLSecAnalName = "";
        public string PLSecAnalName = "";
        /// <summary>
        /// Holds the company number that BindData chose, as the three-digit text that was written
        /// into txtCompanyNo.
        /// </summary>
        public string strCompID = "";
        public string defMcName = "";
        public string serUserName = "";
        public string serPassword = "";
        /// <summary>
        /// Only builds the designer controls; page setup and data loading wait for the Load event.
        /// </summary>
        public NewCompanyWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form is first shown. Exceptions are rethrown here rather than shown
        /// in a message box, so a failure in BindData leaves Load through this handler.
        /// </summary>
        private void NewCompanyWizard_Load(object sender, EventArgs e)
        {

            try
            {
                // Called directly, not through a click, so the form opens with only the Welcome
                // page visible and with Back and Finish disabled.
                btnWelcome_Click(sender, e);
                // The analysis name and length controls stay disabled when chkReqAnal is unchecked
                // at load time, so its designer default decides the starting state.
                if (chkReqAnal.Checked == false)
                {
                    txtPrimaryAnal.Enabled = false;
                    txtSecAnal.Enabled = false;
                    txtTerAnal.Enabled = false;
                    spinEditPrimary.Enabled = false;
                    spinEditSec.Enabled = false;
                    spinEditTer.Enabled = false;
                }
                // The same applies to the sales and purchase secondary analysis names, which
                // depend on chkReqSecAnal.
                if (chkReqSecAnal.Checked==false)
                {
                    txtSecAnalNAmeSales.Enabled = false;
                    txtSecAnalNamePurchase.Enabled = false;
                }
                // Runs after the controls are enabled or disabled, so the company number search
                // and list filling happen last.
                BindData();

            }
            catch (Exception exp)
            {
                throw;
            }
        }

        /// <summary>
        /// First page of the wizard, used both at load and by Back from the Company page. Unlike
        /// most page handlers, it resets every later step button to transparent, which clears any
        /// progress highlighting.
        /// </summary>
        private void btnWelcome_Click(object sender, EventArgs e)
        {
            try
            {
                // Every page handler follows this pattern: it hides every tab page except its own,
                // then selects that page. Only one page is ever reachable, and the user moves
                // between pages with Next and Back.
                xtraTabPageWelcome.PageVisible = true;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageWelcome;
                // The step buttons act as a progress strip: the current step is painted with the
                // system Highlight colour.
                this.btnWelcome.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                this.btnCompany.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnChartOfAcc.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnCurrency.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnFinancialYr.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnIntegration.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnControlSetting.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnVAT.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnAnalysis.Appearance.BackColor = System.Drawing.Color.Transparent;
                // Back is disabled because Welcome is the first page, which is why btnBack_Click
                // has no case for index 0.
                btnBack.Enabled = false;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Company page. This handler and btnWelcome_Click are the only ones that reset
        /// later step buttons to transparent, so returning here clears the highlighting of any
        /// later steps.
        /// </summary>
        private void btnCompany_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = true;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageCompany;
                // Welcome stays highlighted alongside Company, marking it as a completed step.
                this.btnWelcome.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                this.btnCompany.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                this.btnChartOfAcc.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnCurrency.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnFinancialYr.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnIntegration.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnControlSetting.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnVAT.Appearance.BackColor = System.Drawing.Color.Transparent;
                this.btnAnalysis.Appearance.BackColor = System.Drawing.Color.Transparent;
                // Puts the cursor in the company name box. This also happens when Next fails
                // validateCompany and the page is shown again.
                txtCompanyName.Focus();
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Chart of Accounts page. From this step on, each handler only highlights its
        /// own button and never clears others, so the highlight builds up as the user moves
        /// forward.
        /// </summary>
        private void btnChartOfAcc_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = true;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;                
                xtraTabControl2.SelectedTabPage = xtraTabPageChartOfAcc;
                // No other button colours are touched, so steps visited earlier keep their
                // highlight.
                this.btnChartOfAcc.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Currency page. btnNext_Click calls it both after the chart step passes and
        /// when a step's validation fails and the page must be shown again.
        /// </summary>
        private void btnCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = true;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;                
                xtraTabControl2.SelectedTabPage = xtraTabPageCurrency;
                this.btnCurrency.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Financial Year page, and shows it again when validateFinancialYr fails.
        /// </summary>
        private void btnFinancialYr_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = true;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageFinancialYr;
                this.btnFinancialYr.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Integration page. It is reached from Financial Year only after
        /// validateFinancialYr passes.
        /// </summary>
        private void btnIntegration_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = true;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageIntegration;
                this.btnIntegration.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Control Settings page. Next reaches it from Integration with no validation.
        /// </summary>
        private void btnControlSetting_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = true;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;                
                xtraTabControl2.SelectedTabPage = xtraTabPageControlSetting;
                this.btnControlSetting.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the VAT page. Back from Analysis also returns here.
        /// </summary>
        private void btnVAT_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = true;
                xtraTabPageAnalysis.PageVisible = false;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageVAT;
                this.btnVAT.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                btnBack.Enabled = true;
                btnFinish.Enabled = false;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }

        /// <summary>
        /// Shows the Analysis page, the last page of the wizard.
        /// </summary>
        private void btnAnalysis_Click(object sender, EventArgs e)
        {
            try
            {
                xtraTabPageWelcome.PageVisible = false;
                xtraTabPageCompany.PageVisible = false;
                xtraTabPageChartOfAcc.PageVisible = false;
                xtraTabPageCurrency.PageVisible = false;
                xtraTabPageFinancialYr.PageVisible = false;
                xtraTabPageIntegration.PageVisible = false;
                xtraTabPageControlSetting.PageVisible = false;
                xtraTabPageVAT.PageVisible = false;
                xtraTabPageAnalysis.PageVisible = true;
                xtraTabPage1.PageVisible = false;               
                xtraTabControl2.SelectedTabPage = xtraTabPageAnalysis;
                this.btnAnalysis.Appearance.BackColor = System.Drawing.SystemColors.Highlight;
                // Next is turned off here because btnNext_Click has no case for index 9, so
                // Analysis is the end of the forward path.
                btnNext.Enabled = false;
               
                btnBack.Enabled = true;
                // This is the only handler that enables Finish, so the wizard can only be finished
                // from the Analysis page.
                btnFinish.Enabled = true;
                btnCancel.Enabled = true;

            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding company", "New Company");
            }
        }
        /// <summary>
        /// Fills the wizard's starting values: it picks a free company number, sets default
        /// choices, and loads the currency and company lists. A failure is rethrown to
        /// NewCompanyWizard_Load, and the finally block still restores the cursor.
        /// </summary>
        private void BindData()
        {
            try
            {
                // The wait cursor covers the database lookups below and is reset in the finally
                // block, whether or not they succeed.
                Cursor.Current = Cursors.WaitCursor;
                // The search starts one past the last company id. For example, if getLastCompId
                // returns 7, the first number tried is 8.
                int intCounter = objMainProp.getLastCompId() + 1;
                // Padding and then parsing gives back the same integer, so the loop runs from
                // intCounter up to 999. If the start is already above 999, the loop body never
                // runs and txtCompanyNo keeps its designer text.
                for (int i = System.Convert.ToInt32(intCounter.ToString().Trim().PadLeft(3, '0')); i <= 999; i++)
                {
                    // Builds the database name for a candidate number: the three-digit number,
                    // then "N", then "0101". For example, i = 8 gives "008N0101".
                    string checkdb = i.ToString().PadLeft(3, '0') + "N" + "0101";

                    // Each candidate is checked against the SQL Server catalog of databases, and
                    // the first name that does not exist is taken. Numbers whose database already
                    // exists are skipped even if they lie above the last company id.
                    if (objMainProp.IsExist("SELECT name FROM master.sys.databases where name='" + checkdb.Trim() + "'") == false)
                    {
                        txtCompanyNo.Text = i.ToString().Trim().PadLeft(3, '0');
                        break;
                    }
                }
                // Copied after the search, so strCompID matches whatever txtCompanyNo shows,
                // including its unchanged designer text if no free number was found.
                strCompID = txtCompanyNo.Text.Trim();
                radioButton1.Checked = true;
                // Index 1 selects the second entry in the standard charts list as the default,
                // alongside radioButton1, the standard chart option.
                cmbStdCharts.SelectedIndex = 1;
                // The currency rows are looked up with the current text of txtHostCur, so the list
                // depends on that box's value when BindData runs.
                foreach (DataRow row in objMainProp.getCurDetail(txtHostCur.Text).Tables[0].Rows)
                {
                    string strCurDesc = row["strCurDesc"].ToString().Trim();
                    string strCurCode = row["strCurCode"].ToString().Trim();
                    string strCurSymbl = row["strCurSymbl"].ToString().Trim();
                    // Each item is stored as one comma-joined string of description, code and
                    // symbol. For example, a row "Pound", "GBP", "£" becomes "Pound,GBP,£".
                    string strConcat = strCurDesc + "," + strCurCode + "," + strCurSymbl;
                    this.checkedListBox1.Items.Add(strConcat);
                }
                // Fetched once and used for both the preselection and the list below. An empty
                // result leaves cmbCompanyLst with no text and no items.
                DataSet dsCompany = objMainProp.getCompanyList();
                // When getCompanyList returns rows, the first company is preselected, and it is
                // also added to the list again by the loop below.
                if (dsCompany.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = dsCompany.Tables[0].Rows[0];
                    cmbCompanyLst.Text = dr["strCompName"].ToString().Trim();
                }
                // Names are trimmed before being added. A list entry matches the preselected text
                // exactly only when the name has no surrounding spaces in the database.
                foreach (DataRow row in dsCompany.Tables[0].Rows)
                {
                    this.cmbCompanyLst.Properties.Items.Add( row["strCompName"].ToString().Trim());

                }
                // When chkAutoMap starts checked, the periods group is given a fixed 368 by 167
                // size.
                if (chkAutoMap.Checked)
                {
                    groupControlPeriods.Size = new Size(368, 167);
                }
                // Runs last, after the company number and lists are set up.
                defaultPeriodValues();
            }
            catch (Exception exp)
            {
                throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Forward navigation. For the Company, Chart of Accounts, Transaction List, Currency and
        /// Financial Year pages it checks the page's validate method first. Integration, Control
        /// Settings and VAT move on without a check.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // Navigation follows the index of the page now selected, so the tab pages must
                // keep this order in xtraTabControl2: Welcome 0, Company 1, Chart of Accounts 2,
                // Transaction List 3, Currency 4, Financial Year 5, Integration 6, Control
                // Settings 7, VAT 8, Analysis 9.
                switch (xtraTabControl2.SelectedTabPageIndex)
                {
                    // The Welcome page has nothing to validate.
                    case 0:
                        btnCompany_Click(sender, e);
                        break;

                    // If validation fails, the Company page is shown again rather than left as it
                    // is, which also puts the cursor back in the company name box.
                    case 1:
                        if (validateCompany() == false)
                            btnCompany_Click(sender, e);
                        else
                            btnChartOfAcc_Click(sender, e);
                        break;

                    // The chart step branches on validateAccount: false goes straight to Currency,
                    // and true goes to the step that simpleButton1_Click shows. In both cases
                    // dateEditStrt is emptied each time Next leaves this page.
                    case 2:
                        if (validateAccount() == false)
                        {
                            this.btnCurrency_Click(sender, e);
                            dateEditStrt.Text = "";
                        }
                        else
                        {
                            this.simpleButton1_Click(sender, e);
                            dateEditStrt.Text = "";
                        }
                        break;

                    // From the Transaction List page, a false validateAccount shows Currency and
                    // then calls Next again with index 4 now selected. That call runs
                    // validateCurrency, so it can carry on to Financial Year in a single click.
                    case 3:
                        if (validateAccount() == false)
                        {
                            this.btnCurrency_Click(sender, e);
                            this.btnNext_Click(sender, e);
                        }
                        else
                            btnCurrency_Click(sender, e);
                        break;

                    // Currency must pass validateCurrency before the Financial Year page is shown;
                    // otherwise Currency is shown again.
                    case 4:
                        if (validateCurrency() == false)
                            btnCurrency_Click(sender, e);
                        else
                            btnFinancialYr_Click(sender, e);
                        break;

                    // The financial year must pass validateFinancialYr before Integration;
                    // otherwise the same page is shown again.
                    case 5:
                        if (validateFinancialYr() == false)
                            btnFinancialYr_Click(sender, e);
                        else
                            btnIntegration_Click(sender, e);
                        break;

                    // Pages 6 to 8 each move on by one page without validation. Index 9 has no
                    // case because Next is disabled on Analysis.
                    case 6:
                        btnControlSetting_Click(sender, e);
                        break;

                    case 7:
                        btnVAT_Click(sender, e);
                        break;

                    case 8:
                        btnAnalysis_Click(sender, e);
                        break;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured while adding new company", "New Company");
            }
        }

        /// <summary>
        /// Backward navigation from the selected page's index. It runs no validation except at
        /// Currency, which needs validateAccount to decide which earlier page to return to.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                // Index 0 has no case because Back is disabled on the Welcome page. Index 9
                // (Analysis) goes back to VAT.
                switch (xtraTabControl2.SelectedTabPageIndex)
                {
                    case 1:
                        btnWelcome_Click(sender, e);
                        break;

                    case 2:
                        btnCompany_Click(sender, e);
                        break;

                    case 3:
                        btnChartOfAcc_Click(sender, e);
                        break;

                    case 4:
                        // Currency goes back to the Transaction List when the chart is copied,
                        // as Next came from there.
                        if (validateAccount())
                            simpleButton1_Click(sender, e);
                        else
                            btnChartOfAcc_Click(sender, e);
                        break;

                    case 5:
                        btnCurrency_Click(sender, e);
                        break;

                    case 6:
                        btnFinancialYr_Click(sender, e);
                        break;

                    case 7:
                        btnIntegration_Click(sender, e);
                        break;

                    case 8:
                        btnControlSetting_Click(sender, e);
                        break;

                    case 9:
                        btnVAT_Click(sender, e);
                        break;
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show("An error occured in going to previous steps", "New Company");
            }

        }
       
        /// <summary>
        /// Hides the wizard and opens a new MainForm as a modal dialog. ShowDialog blocks, so
        /// Dispose and Close only run after that MainForm is closed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
             
                // Hidden rather than closed first, so the wizard stays alive while the modal
                // MainForm runs on top of it.
                this.Hide();
                MainForm mf = new MainForm();
                mf.ShowDialog();
                this.Dispose();
                this.Close();
            }
            catch (Exception exp)
            {
                throw;
            }
        }

        /// <summary>
        /// The first option, which BindData selects by default, uses a standard chart: the
        /// existing-company list is disabled and the standard charts combo is enabled.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            cmbCompanyLst.Enabled = false;
            cmbStdCharts.Enabled = true;
        }

        /// <summary>
        /// The second option takes the chart from an existing company: it swaps which combo is
        /// enabled and shows txtCompCur.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            cmbCompanyLst.Enabled = true;
            cmbStdCharts.Enabled = false;
            txtCompCur.Visible = true;
        }
    }
}
