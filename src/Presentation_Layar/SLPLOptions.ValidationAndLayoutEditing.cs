/*
 * Validates and edits the sales/purchase ledger options form and opens its layout files for
 * editing. Validation and AgingPeriodValidation stop at the first bad field, show a message,
 * switch to the tab that holds the field and select its text. Leave and Validating handlers fill
 * in defaults and check account codes and email as focus moves. The remittance-layout path calls
 * CallReport first, which loads the .frx file and binds its fields to data columns. It then calls
 * getReportDesign, which may replace that layout with a stored one before opening the designer;
 * the isEditReport flag is held true across both calls.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList;
using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
    {
        //Validation for save OR update
        private bool Validation()
        {
            try
            {
                //As AT Date
                if (dateAsDate.Text == "")
                {
                    XtraMessageBox.Show("As at date should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    dateAsDate.SelectAll();
                    return false;
                }
                //Current Period
                if (dateCurrPeriodYr.Text == "")
                {
                    XtraMessageBox.Show("Current period should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    dateCurrPeriodYr.SelectAll();
                    return false;
                }
                //Current Period End Date
                if (dateCurrPeriodEndDate.Text == "")
                {
                    XtraMessageBox.Show("Current period end date should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    dateCurrPeriodEndDate.SelectAll();
                    return false;
                }
                // The currency code is required only while the EC VAT option is ticked; otherwise
                // an empty code passes.
                if (chkUseECVATFacilities.Checked == true)
                {
                    //Company Currency Code
                    if (txtComCountryCode.Text == "")
                    {
                        XtraMessageBox.Show("Company currency code should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        xtraTabControl1.SelectedTabPageIndex = 2;
                        txtComCountryCode.SelectAll();
                        return false;
                    }
                }
                //Last Journal Number
                if (txtLastEntryNum.Text != "")
                {
                    // Reads the stored last journal number from the first row of dtSLPLOption, so
                    // that table must hold at least one row. A blank value counts as 0. Example:
                    // with 120 stored, entering 100 fails and the message names 120, while 120 or
                    // more passes.
                    decimal maxSLJrnlNo = Convert.ToDecimal(dtSLPLOption.Rows[0]["curLastSLJrnlNo"].ToString() == "" ? "0" : dtSLPLOption.Rows[0]["curLastSLJrnlNo"]);
                    if (Convert.ToDecimal(txtLastEntryNum.Text) < Convert.ToDecimal(maxSLJrnlNo))
                    {
                        XtraMessageBox.Show("Last journal number can not be less than " + maxSLJrnlNo.ToString() + ".", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        xtraTabControl1.SelectedTabPageIndex = 1;
                        txtLastEntryNum.SelectAll(); return false;
                    }
                }
                //Secondary is used 
                if (ckbreqanal.Checked && txtsecondary.Text == "")
                {
                    XtraMessageBox.Show("Secondary analysis name should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    xtraTabControl1.SelectedTabPageIndex = 1;
                    txtsecondary.SelectAll();
                    return false;
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        //Ageing period Validation
        private bool AgingPeriodValidation()
        {
            try
            {
                // Each box must hold an integer. A blank or non-numeric box makes Convert.ToInt32
                // throw, which is why the Leave handler writes "0" into empty boxes before it
                // calls this method.
                int ageingPeriod1 = 0, ageingPeriod2 = 0, ageingPeriod3 = 0, ageingPeriod4 = 0, ageingPeriod5 = 0;
                ageingPeriod1 = Convert.ToInt32(txtAgeingPeriod1.Text);
                ageingPeriod2 = Convert.ToInt32(txtAgeingPeriod2.Text);
                ageingPeriod3 = Convert.ToInt32(txtAgeingPeriod3.Text);
                ageingPeriod4 = Convert.ToInt32(txtAgeingPeriod4.Text);
                ageingPeriod5 = Convert.ToInt32(txtAgeingPeriod5.Text);

                // With monthly ageing ticked, the day periods are not checked at all and the
                // method returns true.
                if (chkMonthlyAgeing.Checked == false)
                {
                    //Ageing Period 1 
                    if (ageingPeriod1 == 0)
                    {

                        XtraMessageBox.Show("Ageing period(days) should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod1.SelectAll();
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    //Ageing Period 2 
                    if (ageingPeriod2 == 0)
                    {
                        XtraMessageBox.Show("Atleast 3 period should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod2.SelectAll();
                        txtAgeingPeriod3.Text = "0";
                        txtAgeingPeriod4.Text = "0";
                        txtAgeingPeriod5.Text = "0";
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    //Ageing Period 3 
                    if (ageingPeriod3 == 0)
                    {
                        XtraMessageBox.Show("Atleast 3 period should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod3.SelectAll();
                        txtAgeingPeriod4.Text = "0";
                        txtAgeingPeriod5.Text = "0";
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    //Checking ageing period 
                    if (ageingPeriod1 > ageingPeriod2 || ageingPeriod1 > ageingPeriod3 || ((ageingPeriod4 != 0 || ageingPeriod5 != 0) && ageingPeriod1 > ageingPeriod4) || (ageingPeriod5 != 0 && ageingPeriod1 > ageingPeriod5))
                    {
                        XtraMessageBox.Show(("Ageing period must be greator than " + ageingPeriod1.ToString()) + ".", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod2.SelectAll();
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    // Each block checks one period against every later period that is in use.
                    // Example: 30,60,45 passes the first block, then fails here with "greater than
                    // 60" and puts focus on period 3. Equal neighbours such as 30,30,60 pass,
                    // because only > is tested.
                    if (ageingPeriod2 > ageingPeriod3 || ((ageingPeriod4 != 0 || ageingPeriod5 != 0) && ageingPeriod2 > ageingPeriod4) || (ageingPeriod5 != 0 && ageingPeriod2 > ageingPeriod5))
                    {
                        XtraMessageBox.Show(("Ageing period must be greator than " + ageingPeriod2.ToString()) + ".", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod3.SelectAll();
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    if (((ageingPeriod4 != 0 || ageingPeriod5 != 0) && ageingPeriod3 > ageingPeriod4) || (ageingPeriod5 != 0 && ageingPeriod3 > ageingPeriod5))
                    {
                        XtraMessageBox.Show(("Ageing period must be greator than " + ageingPeriod3.ToString()) + ".", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod4.SelectAll();
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                    if (ageingPeriod5 != 0 && ageingPeriod4 > ageingPeriod5)
                    {
                        XtraMessageBox.Show(("Ageing period must be greator than " + ageingPeriod4.ToString()) + ".", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtAgeingPeriod5.SelectAll();
                        xtraTabControl1.SelectedTabPageIndex = 4;
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Fills an empty box with 0 so that the integer conversion in AgingPeriodValidation does
        /// not throw. It casts sender to TextEdit, so the same handler can serve each ageing box.
        /// The bool result is ignored; a failure only shows its message and moves focus.
        /// </summary>
        private void txtAgeingPeriod1_Leave(object sender, EventArgs e)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit t = (DevExpress.XtraEditors.TextEdit)sender;
                if (t.Text == "")
                    t.Text = "0";
                AgingPeriodValidation();

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Lets the user pick a folder for the BACS output. A trailing backslash is added so a file
        /// name can be appended directly. Cancelling the dialog leaves cFileName empty, which
        /// clears txtFileLocation.
        /// </summary>
        private void btnBACSFile_Click(object sender, EventArgs e)
        {
            try
            {
                FolderBrowserDialog saveBACSFile = new FolderBrowserDialog();
                string cFileName = "";

                if (saveBACSFile.ShowDialog() == DialogResult.OK)
                {
                    cFileName = saveBACSFile.SelectedPath + "\\";
                }
                txtFileLocation.Text = cFileName;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading file.", GlobalVeriables.CompanyName);
            }
        }


        private void btnEditLayoutStat_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "";
                // Combo index 1 or 2 picks the stationery layout file. Any other index passes an
                // empty name to gShowTextFile.
                if (comboStationeryTypes.SelectedIndex == 1)
                {
                    fileName = "SIM0021.txt";
                }
                else if (comboStationeryTypes.SelectedIndex == 2)
                {
                    fileName = "SIM018.txt";
                }
                gShowTextFile(fileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Builds the path under the application's Reports\SL folder and starts Notepad with that
        /// file as its argument. The Shell call passes Wait = false, so the method returns at once
        /// while Notepad keeps running.
        /// </summary>
        public void gShowTextFile(string prmstrTextFileName)
        {
            try
            {
                string strPath = null;
                strPath = Application.StartupPath;
                // The Reports\SL part is appended only when the startup path does not already end
                // with a backslash.
                if (strPath.Last().ToString().Trim() != "\\")
                    strPath = strPath + "\\" + "Reports" + "\\" + "SL" + "\\";
                Microsoft.VisualBasic.Interaction.Shell("notepad.exe" + " " + strPath + prmstrTextFileName, Microsoft.VisualBasic.AppWinStyle.NormalFocus, false, -1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnEditLayoutChqRemm_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = "";
                // Indexes 1 to 4 map to the remittance and cheque layout files. Index 0 or no
                // selection passes an empty name.
                if (cboChqRemm.SelectedIndex == 1)
                {
                    fileName = "PLREMDM.txt";
                }
                else if (cboChqRemm.SelectedIndex == 2)
                {
                    fileName = "PLREMA4.txt";
                }
                else if (cboChqRemm.SelectedIndex == 3)
                {
                    fileName = "REMCHQDM.txt";
                }
                else if (cboChqRemm.SelectedIndex == 4)
                {
                    fileName = "REMCHQA4.txt";
                }
                gShowTextFile(fileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading layout.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared by txtLastEntryNum and txtMaxNumOfEntries, told apart by the control's Name. An
        /// empty box defaults to 0 and to 10 respectively, which keeps the later decimal conversion
        /// in Validation from failing on blank text.
        /// </summary>
        private void txtLastEntryNum_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit t = (DevExpress.XtraEditors.TextEdit)sender;
            if (t.Name == "txtLastEntryNum" && t.Text == "")
                txtLastEntryNum.Text = "0";

            if (t.Name == "txtMaxNumOfEntries" && t.Text == "")
                txtMaxNumOfEntries.Text = "10";
        }

        /// <summary>
        /// Throws away unsaved edits. It unticks the three analysis check boxes, reloads the stored
        /// values through BindData, locks the controls again and restores the save button caption
        /// to "Edit".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                ckbprimary.Checked = false;
                ckbsecondary.Checked = false;
                ckbboth.Checked = false;
                BindData();
                EnableDisableControl(false);
                btnSave.Text = "Edit";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while canceling details.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
        }

        /// <summary>
        /// Shared Leave handler for the account code boxes, which are told apart by control Name. A
        /// blank box is not checked. Single quotes in the code are doubled before the code is put
        /// into the lookup query.
        /// </summary>
        private void txtPLControlAcc_Leave(object sender, EventArgs e)
        {
            try
            {

                DevExpress.XtraEditors.TextEdit t = (DevExpress.XtraEditors.TextEdit)sender;
                string name = ((DevExpress.XtraEditors.TextEdit)sender).Name;
                if (t.Text.Trim() != "")
                {
                    // When the code is not in tblAccountMaster, the box is cleared and the account
                    // lookup is opened through btnPLControlAcc_Click, with the button that belongs
                    // to this box passed as sender.
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + t.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Account code does not exist.", GlobalVeriables.CompanyName);
                        t.Text = "";

                        if (name == "txtPLControlAcc")
                            btnPLControlAcc_Click(btnPLControlAcc, e);
                        if (name == "txtDefaultBankAcc")
                            btnPLControlAcc_Click(btnDefaultBankAcc, e);
                        if (name == "txtDefaultCashAcc")
                            btnPLControlAcc_Click(btnDefaultCashAcc, e);
                        if (name == "txVATAcc")
                            btnPLControlAcc_Click(btnVATAcc, e);
                        if (name == "txtForexFlucAcc")
                            btnPLControlAcc_Click(btnForexFlucAcc, e);
                        if (name == "txtPLDiscountAcc")
                            btnPLControlAcc_Click(btnPLDiscountAcc, e);
                    }
                }
                // Runs whether or not the code was found or cleared, including for blank boxes.
                ClearAccountDesc();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        private void txtEmail_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The pattern requires a local part that starts with a letter, ends with a letter
                // or digit and is 2 to 30 characters long. The domain must start and end with a
                // letter or digit, and the last label after the final dot must start and end with
                // a letter.
                System.Text.RegularExpressions.Regex regMail = new System.Text.RegularExpressions.Regex("^[a-zA-Z][\\w\\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\\w\\.-]*[a-zA-Z0-9]\\.[a-zA-Z][a-zA-Z\\.]*[a-zA-Z]$");
                // An empty address is allowed. For an invalid one, setting e.Cancel keeps focus in
                // the email box until it is corrected or cleared.
                if (txtEmail.Text.Length > 0)
                {
                    if (!regMail.IsMatch(txtEmail.Text))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtEmail.SelectAll();
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void cmbBACSOutputType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Each output type index sets a default output file name, and index 0 clears the
                // name. An index outside 0 to 10 leaves the current text unchanged.
                switch (cmbBACSOutputType.SelectedIndex)
                {
                    case 0:
                        txtBACSOutputFileNM.Text = "";
                        break;

                    case 1:
                        txtBACSOutputFileNM.Text = "STD.txt";
                        break;

                    case 2:
                        txtBACSOutputFileNM.Text = "BOBS.txt";
                        break;

                    case 3:
                        txtBACSOutputFileNM.Text = "BACS.txt";
                        break;

                    case 4:
                        txtBACSOutputFileNM.Text = "HEXAGON.txt";
                        break;

                    case 5:
                        txtBACSOutputFileNM.Text = "LLOYDS.txt";
                        break;

                    case 6:
                        txtBACSOutputFileNM.Text = "NATWEST.txt";
                        break;

                    case 7:
                        txtBACSOutputFileNM.Text = "NATWEST.txt";
                        break;
                    case 8:
                        txtBACSOutputFileNM.Text = "COOPBANK.txt";
                        break;
                    case 9:
                        txtBACSOutputFileNM.Text = "SCOTLAND.txt";
                        break;
                    case 10:
                        txtBACSOutputFileNM.Text = "NATWESTNEW.txt";
                        break;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading file name.", GlobalVeriables.CompanyName);
            }
        }


        private void lblagingPeriods_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the period box is left empty, it is refilled from the stored period and ledger year
        /// number in the first row of dtSLPLOption.
        /// </summary>
        private void dateCurrPeriodYr_Leave(object sender, EventArgs e)
        {
            try
            {
                //Settings current period date 
                if (dateCurrPeriodYr.Text == "" && dtSLPLOption != null && dtSLPLOption.Rows.Count > 0 && dtSLPLOption.Rows[0]["sngCrntPeriod"].ToString().Trim() != "" && dtSLPLOption.Rows[0]["sngNLYearNo"].ToString().Trim() != "")
                    dateCurrPeriodYr.DateTime = Convert.ToDateTime(dtSLPLOption.Rows[0]["sngCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dtSLPLOption.Rows[0]["sngNLYearNo"].ToString().Trim());
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkWarnPosting_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Defers to the shared CheckState helper, passing on the same sender and
                // arguments.
                CheckState(sender, e);
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkReprintRemit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The check box caption shows Yes or No to match its state.
                if (chkReprintRemit.Checked == true)
                    chkReprintRemit.Text = "Yes";
                else
                    chkReprintRemit.Text = "No";
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void chkForPwd_CheckedChanged(object sender, EventArgs e)
        {
            // The document password box can be edited only while this option is ticked.
            if (chkForPwd.Checked == true)
            {
                chkForPwd.Text = "Yes";
                txtDocPwd.Enabled = true;
            }
            else
            {
                chkForPwd.Text = "No";
                txtDocPwd.Enabled = false;

            }
        }

        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            int closingForm = 0;

            try
            {
                // GlobalVeriables.Exit holds the key code as an integer string and is parsed on
                // every key press. A non-numeric value throws before closingForm is set, so the "loading
                // form" message is shown.
                if (keyData == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    closingForm = 1;
                    // The default button is No, so pressing Enter does not close the form. On Yes,
                    // the form is closed and disposed, and returning true marks the key as handled
                    // so the base class never sees it.
                    if (XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.Close();
                        this.Dispose();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                if (closingForm == 1)
                    XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                else
                    XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally { Cursor.Current = System.Windows.Forms.Cursors.Default; }
            // All other keys, and a No answer, pass through to the normal form key handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnEditRemittance_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // isEditReport is set only for the span of these two calls. getReportDesign checks
                // it before it loads a stored layout into the designer.
                isEditReport = true;
                // Empty tables are passed because only the layout and its field bindings are
                // needed for design, not real remittance rows.
                CallReport(new DataTable(), new DataTable());
                getReportDesign();
                isEditReport = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while editing report layout.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Loads the remittance advice .frx file and binds its text objects to columns of two
        /// registered data sources, the company details and the remittance rows. The ds argument is
        /// replaced at once by a copy of the first table from getPLSettings, so only
        /// dtRemitAdviceDetl comes from the caller.
        /// </summary>
        private void CallReport(DataTable dtRemitAdviceDetl, DataTable ds)
        {
            try
            {
                POPProperties objpop = new POPProperties();
                ds = objpop.getPLSettings().Tables[0].Copy();
                report.Load(Application.StartupPath + "\\Reports\\" + "PL" + "\\" + "rptRemitAdvice.frx");
                ReportLayoutsQueries objReportLayoutQrys = new ReportLayoutsQueries();

                // The bracketed text such as [dtCompanyDetl.strStatCompName] is a FastReport
                // expression resolved against the registered source name. The name given to
                // RegisterData must therefore match the prefix used in every expression.
                report.RegisterData(ds, "dtCompanyDetl");
                report.GetDataSource("dtCompanyDetl");
                // These objects are cast with as and used without a null check, so the layout must
                // contain each of them. The objects checked for null further down (txtDate,
                // txtWithholdTAX, txtPostCode) may be missing from a layout.
                FastReport.TextObject t = report.FindObject("txtCompName") as FastReport.TextObject;
                t.Text = "[dtCompanyDetl.strStatCompName]";

                t = report.FindObject("txtCompAdd1") as FastReport.TextObject;
                t.Text = "[dtCompanyDetl.strStatAddress1]";

                t = report.FindObject("txtCompAdd2") as FastReport.TextObject;
                t.Text = "[dtCompanyDetl.strStatAddress2]";

                t = report.FindObject("txtCompAdd3") as FastReport.TextObject;
                t.Text = "[dtCompanyDetl.strStatAddress3]";

                t = report.FindObject("txtCompAdd4") as FastReport.TextObject;
                t.Text = "[dtCompanyDetl.strStatAddress4]";

                // A blank company registration number hides both its label and its value, so no
                // empty caption is printed. The VAT number below follows the same rule.
                if (ds.Rows[0]["strStatCompRegNo"].ToString() == "")
                {
                    t = report.FindObject("lblCompRegNo") as FastReport.TextObject;
                    t.Visible = false;
                    t = report.FindObject("txtCompRegNo") as FastReport.TextObject;
                    t.Visible = false;
                }
                else
                {
                    t = report.FindObject("txtCompRegNo") as FastReport.TextObject;
                    t.Text = "[dtCompanyDetl.strStatCompRegNo]";
                }

                if (ds.Rows[0]["strVatRegNo"].ToString() == "")
                {
                    t = report.FindObject("lblVATRegNo") as FastReport.TextObject;
                    t.Visible = false;
                    t = report.FindObject("txtVATRegNo") as FastReport.TextObject;
                    t.Visible = false;
                }
                else
                {
                    t = report.FindObject("txtVATRegNo") as FastReport.TextObject;
                    t.Text = "[dtCompanyDetl.strVatRegNo]";
                }

                t = report.FindObject("txtDate") as FastReport.TextObject;
                if (t != null)
                    t.Text = "[dtRemitAdviceDetl.PaymentDate]";

                // The remittance table is registered after the company details. Its source is then
                // enabled and attached to the Data1 band, so the band prints one row per
                // remittance line.
                report.RegisterData(dtRemitAdviceDetl, "dtRemitAdviceDetl");
                report.GetDataSource("dtRemitAdviceDetl");
                report.GetDataSource("dtRemitAdviceDetl").Enabled = true;
                (report.FindObject("Data1") as FastReport.DataBand).DataSource = report.GetDataSource("dtRemitAdviceDetl");


                t = report.FindObject("txtSupplier") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strCustCode]";

                t = report.FindObject("txtSupplierName") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strCustName]";

                t = report.FindObject("txtaddress1") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strAddress1]";

                t = report.FindObject("txtaddress2") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strAddress2]";

                t = report.FindObject("txtaddress3") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strAddress3]";

                t = report.FindObject("txtaddress4") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strAddress4]";

                t = report.FindObject("txtChequeNo") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.ChequeNo]";

                (report.FindObject("GroupHeader1") as FastReport.GroupHeaderBand).Condition = "[dtRemitAdviceDetl.strCustCode]";

                t = report.FindObject("txtTranDate") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.datTranDate]";

                t = report.FindObject("txtType") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strSecondDocType]";

                t = report.FindObject("txtDesc") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strVouchDesc]";

                t = report.FindObject("txtReference") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strVouchRef]";

                t = report.FindObject("txtDiscount") as FastReport.TextObject;
                // The currency symbol and the amount are joined in one expression, so the symbol
                // prints directly in front of the number.
                t.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Discount]";

                t = report.FindObject("txtPayment") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.Amount]";

                t = report.FindObject("txtCurCode") as FastReport.TextObject;
                t.Text = "[dtRemitAdviceDetl.strCurCode]";

                t = report.FindObject("txtWithholdTAX") as FastReport.TextObject;
                if (t != null)
                    t.Text = "[dtRemitAdviceDetl.strCurSymbl][dtRemitAdviceDetl.WithholdingTax]";

                t = report.FindObject("txtPostCode") as FastReport.TextObject;
                if (t != null)
                    t.Text = "[dtRemitAdviceDetl.strPostCode]";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the shared report globals so the layout tools work on this module's remittance
        /// report, then lets the user choose a saved layout. If no saved layouts exist, the
        /// designer opens on the layout that CallReport already loaded.
        /// </summary>
        private void getReportDesign()
        {
            try
            {
                GlobalVeriables.ReportType = GlobalVeriables.ModuleType;
                // The remittance sub-report name is the module type with "Remittance" appended.
                GlobalVeriables.subReportName = GlobalVeriables.ModuleType + "Remittance";
                int rptID = 0;
                string rptBlb = string.Empty;
                ReportLayoutsQueries objReportQuerys = new ReportLayoutsQueries();
                GlobalVeriables.ChildReportName = "";
                // Fetches the layout list with an empty string argument.
                DataTable dtLayoutList = objReportQuerys.getReportlayoutsList(string.Empty);
                if (dtLayoutList != null && dtLayoutList.Rows.Count > 0)
                {
                    OpenDialogForm objOpenDialog = new OpenDialogForm();
                    objOpenDialog.dtLayoutList = dtLayoutList;
                    objOpenDialog.ShowDialog();
                    if (objOpenDialog.isItemSelected == true)
                    {
                        rptID = objOpenDialog.rptid;
                        // openedRptId records the chosen layout id on the form even when its
                        // stored content turns out to be empty.
                        openedRptId = rptID;
                        rptBlb = objReportQuerys.getReportBytes(rptID);
                        // The stored layout replaces the loaded one only when editing is under way
                        // and the stored string is not empty. Otherwise nothing is opened for a
                        // selected item.
                        if (isEditReport == true && rptBlb != "" && rptBlb != null)
                        {
                            report.LoadFromString(rptBlb);
                            report.Design();
                        }
                    }
                    // The selection flag is reset after each use of the dialog object.
                    objOpenDialog.isItemSelected = false;
                }
                else
                    report.Design();
            }
            catch (Exception)
            {
                throw;
            }
            finally { GlobalVeriables.ChildReportName = string.Empty; GlobalVeriables.ReportPart = string.Empty; }
        }
    }
}
