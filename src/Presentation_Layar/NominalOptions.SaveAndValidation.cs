/*
 * Handles the edit cycle of the nominal options form: switching its controls between read-only and
 * editable, looking up currency and account codes through a search dialog, checking the entries,
 * and saving them. The caption of btnSave holds the mode: "Edit" means the form is read-only, and
 * "Save" means the user is editing. The search dialog reports its choice through static fields on
 * GlobalVeriables, which each handler reads after ShowDialog returns and then clears. Row 0 of
 * dtNLOption holds the stored values that the checks compare against and that blank fields fall
 * back to. A save runs Validation, then updateNLOption, then reloads dtNLOption.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class NominalOptions : DevExpress.XtraEditors.XtraForm
    {
        #region "Function to Check All Controls"
        //function to Enable and Disable Checkbox of panel,Groupbox,Textedit etc
        private void EnableDisableControl(bool flg)
        {
            // Toggles only the direct children of each listed panel and group control; controls
            // nested one level deeper are not visited, and checkControl ignores any child that is
            // not one of its four editor types.
            dynamic ctrl = null;

            foreach (Control windowsControl in panelControl1.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in panelControl2.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in panelControl3.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl1.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl2.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl3.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl4.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl6.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl8.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl7.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            foreach (Control windowsControl in groupControl5.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }
            foreach (Control windowsControl in groupControl9.Controls)
            {
                ctrl = windowsControl;
                checkControl(ctrl, flg);
            }

            // These description fields and the last transaction date are forced off whatever flg
            // is, because the loops above may have enabled them as TextEdit descendants. The
            // descriptions are filled only by the account search and the account-code check.
            this.txtForeignFluAccDesc.Enabled = this.txtRetainedProfitAccDesc.Enabled = this.txtCashBookPayVATAccDesc.Enabled = this.txtCashBookReceiptVATAccDesc.Enabled = this.dateLastTranDate.Enabled = false;

            // When editing is switched on, the currency controls and the analysis panel follow
            // their check boxes rather than the blanket flag. Host currency and the forex
            // fluctuation account are mutually exclusive on chkUseMultCurrency.
            if (flg)
            {
                this.txtHostCurrency.Enabled = this.btnSeacrhCurrency.Enabled = !this.chkUseMultCurrency.Checked;
                this.txtForeignFluAcc.Enabled = this.btnForeignFluAcc.Enabled = this.chkUseMultCurrency.Checked;
                this.panelControl3.Enabled = chkReqAnal.Checked;
            }

            // btnCancel is set here as well as in the loops, so cancel is available only while
            // editing.
            this.btnCancel.Enabled = flg;
            if (flg)
            {
                // Runs only when enabling, after the analysis panel state above has been set.
                EnableDisableSpinControl();
            }


        }

        //function to Enable and Disable Checkbox, DateEdit etc
        private void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                // In DevExpress, ComboBoxEdit, DateEdit and SpinEdit all descend from TextEdit, so
                // the TextEdit branch also catches them and the ComboBoxEdit branch below it is
                // reached only by types that are not TextEdit.
                if (ctrl is CheckEdit)
                {
                    ((CheckEdit)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is TextEdit)
                {
                    ((TextEdit)ctrl).Enabled = blnFlag;
                }

                else if (ctrl is SimpleButton)
                {
                    ((SimpleButton)ctrl).Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    ((ComboBoxEdit)ctrl).Enabled = blnFlag;
                }
            }
            catch (Exception)
            {
                throw;
            }



        }


        #endregion

        #region "Function to Search Company Currency Code and Control"
        //Function to Search Company currency code from currency master screen and redirect to Nominal Options screen and save value
        private void btnSeacrhCurrency_Click(object sender, EventArgs e)
        {
            try
            {
                // The static flag must be set before the dialog is built and shown, and it is
                // reset afterwards, so that other callers of SearchProduct get their default
                // search.
                SearchProduct.IsCurrency = true;
                SearchProduct search = new SearchProduct();
                search.ShowDialog();
                // An empty or null code means nothing was chosen, and the current host currency is
                // kept.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {

                    this.txtHostCurrency.Text = GlobalVeriables.dorrevikAttachmentCode;
                }

                // clear the all public value in Global file after use done.
                GlobalVeriables.searchItem = string.Empty;
                // The shared globals are cleared after use so that the next search does not read a
                // stale choice.
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency code.", GlobalVeriables.CompanyName);
            }

        }
        //Check Currency code exist from currency master screen and go back to nominal options and save the currency code
        private void txtHostCurrency_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHostCurrency.Text.Trim() != "")
                {
                    // Doubling each single quote keeps the typed code inside the SQL string
                    // literal. For example, O'K becomes O''K. A blank entry is not checked at all.
                    if (!objSLPLProp.IsExist("select strCurCode from tblCurrencyMaster where strCurCode='" + this.txtHostCurrency.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Currency code does not exist.", GlobalVeriables.CompanyName);
                        this.txtHostCurrency.Focus();
                        // An unknown code is rejected by clearing the field and returning focus to
                        // it, so the user must pick again.
                        this.txtHostCurrency.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating currency code.", GlobalVeriables.CompanyName);
            }

        }



        #endregion

        #region "Function to Search and Validation of Retained Profit, VAT, Forex Control"
        // Function to Search Account Code from Account screen
        private void btnRetainedProfitAcc_Click(object sender, EventArgs e)
        {
            try
            {
                // One handler serves all four account search buttons. CheckAccountExist also calls
                // it directly, passing the button for the field that failed, so sender must always
                // be one of those SimpleButtons.
                SimpleButton control = (SimpleButton)sender;

                //Search Account Code
                SearchProduct.IsNLAccount = true;
                SearchProduct search = new SearchProduct();
                search.ShowDialog();
                // The button name picks which code and description pair receives the result. Code
                // and description are each copied only when non-empty, so a result with a blank
                // description leaves the old description in place.
                if (control.Name == "btnRetainedProfitAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtRetainedProfitAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        this.txtRetainedProfitAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (control.Name == "btnCashBookReceiptVATAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtCashBookReceiptVATAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        this.txtCashBookReceiptVATAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (control.Name == "btnCashBookPayVATAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtCashBookPayVATAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        this.txtCashBookPayVATAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (control.Name == "btnForeignFluAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        this.txtForeignFluAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        this.txtForeignFluAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }



                // clear the all public value in Global file after use done.
                GlobalVeriables.searchItem = string.Empty;
                // As with the currency search, the shared results are cleared and the account flag
                // is reset once the result has been applied.
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }

        }

        // Function to validate all Account code
        private void CheckAccountExist(object sender, EventArgs e)
        {
            try
            {
                // Shared Leave handler for the four account-code text boxes; the sender's name
                // maps it to its own search button and description field.
                TextEdit txt = (TextEdit)sender;
                string nm = ((TextEdit)sender).Name;


                if (txt.Text.Trim() != "")
                {
                    // Same quote doubling as the currency check. A non-blank code with no row in
                    // tblAccountMaster is cleared and the matching account search opens at once.
                    if (!objSLPLProp.IsExist("select * from tblAccountMaster where strNLAccCode='" + txt.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("Account code does not exist.", GlobalVeriables.CompanyName);
                        txt.Text = "";

                        // Each name is matched to its own button, so the search result lands back
                        // in the field the user just left.
                        if (nm == "txtRetainedProfitAcc")
                        {
                            btnRetainedProfitAcc_Click(btnRetainedProfitAcc, e);
                        }
                        if (nm == "txtCashBookReceiptVATAcc")
                        {
                            btnRetainedProfitAcc_Click(btnCashBookReceiptVATAcc, e);
                        }
                        if (nm == "txtCashBookPayVATAcc")
                        {
                            btnRetainedProfitAcc_Click(btnCashBookPayVATAcc, e);
                        }
                        if (nm == "txtForeignFluAcc")
                        {
                            btnRetainedProfitAcc_Click(btnForeignFluAcc, e);
                        }


                    }
                }

                // Runs after any reopened search. If the field is still blank, for example because
                // an unknown code was cleared and the search was closed without a pick, the paired
                // description is wiped so that it does not describe a removed code.
                if (nm == "txtRetainedProfitAcc" && txt.Text.Trim() == "")
                {
                    this.txtRetainedProfitAccDesc.Text = "";
                }
                if (nm == "txtCashBookReceiptVATAcc" && txt.Text.Trim() == "")
                {
                    this.txtCashBookReceiptVATAccDesc.Text = "";
                }
                if (nm == "txtCashBookPayVATAcc" && txt.Text.Trim() == "")
                {
                    this.txtCashBookPayVATAccDesc.Text = "";
                }
                if (nm == "txtForeignFluAcc" && txt.Text.Trim() == "")
                {
                    this.txtForeignFluAccDesc.Text = "";
                }




            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion

        #region "Function is to enable disable panel control"
        // Function is to group box enable disable when first load or user check and uncheck "Analysis Required" in group control
        private void chkReqAnal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The panel's Enabled follows the check box directly. CheckState then updates the
                // caption, which requires sender to be a CheckEdit.
                this.panelControl3.Enabled = chkReqAnal.Checked;
                CheckState(sender, e);
                if (chkReqAnal.Checked == false)
                {
                    // Unchecking discards all three analysis descriptions and sizes, so saving
                    // with analysis off stores blanks and zeros.
                    this.txtPrimary.Text = this.txtSec.Text = this.txtTer.Text = "";
                    this.spinEditPrim.Value = this.spinEditSec.Value = this.spinEditTer.Value = 0;
                }
                else if (this.btnSave.Text == "Save")
                {
                    // Sizes are recalculated only while editing; in "Edit" mode the form is
                    // read-only and nothing more is changed.
                    EnableDisableSpinControl();
                }

            }
            catch (Exception)
            {
                throw;
            }

        }
        // Function is to check Check state
        private void CheckState(object sender, EventArgs e)
        {
            try
            {
                // Shows the state as "Yes" or "No" in the check box's own caption.
                CheckEdit check = (CheckEdit)sender;
                if (check.Checked)
                {
                    check.Text = "Yes";
                }
                else
                {
                    check.Text = "No";
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        // Function is to group box enable disable UPON checking and unchecking the Use Multi Currency check button
        private void chkUseMultCurrency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Same rule as in EnableDisableControl: multi-currency disables host currency
                // entry and enables the forex fluctuation account, and unticking reverses this.
                this.txtHostCurrency.Enabled = this.btnSeacrhCurrency.Enabled = !this.chkUseMultCurrency.Checked;
                this.txtForeignFluAcc.Enabled = this.btnForeignFluAcc.Enabled = this.chkUseMultCurrency.Checked;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Function to check Validation of controll"
        // Function to check validation of all control.
        private bool Validation()
        {
            try
            {
                // Checks run in order and stop at the first failure, which shows one message and
                // returns false so that btnSave_Click keeps the form in "Save" mode.
                if (this.dateAsDate.Text == "")
                {
                    XtraMessageBox.Show("As at date should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dateAsDate.SelectAll();
                    return false;
                }
                if (this.dateStartDate.Text == "")
                {
                    XtraMessageBox.Show("Financial Year start date should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dateAsDate.SelectAll();
                    return false;
                }
                if (this.dateEndDate.Text == "")
                {
                    XtraMessageBox.Show("Financial Year end date should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dateAsDate.SelectAll();
                    return false;
                }
                // Only a start later than the end fails; a start equal to the end passes.
                if (dateStartDate.DateTime > dateEndDate.DateTime)
                {
                    XtraMessageBox.Show("End date should be greater than start date.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dateEndDate.SelectAll();
                    return false;
                }
                if (this.txtName.Text == "")
                {
                    XtraMessageBox.Show("Company should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.dateAsDate.SelectAll();
                    return false;
                }
                if (!chkUseMultCurrency.Checked)
                {
                    // A host currency is required only without multi-currency. Tab page 1 is
                    // selected so that the empty field can be seen.
                    if (this.txtHostCurrency.Text == "")
                    {
                        XtraMessageBox.Show("Company currency code should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        Gocardless.SelectedTabPageIndex = 1;
                        this.txtHostCurrency.SelectAll();
                        return false;
                    }
                }
                if (this.txtLastJrnlNo.Text != "")
                {

                    // The entered journal number is compared with the stored curLastJrnlNo. For
                    // example, stored 150 with 149 entered fails, while 150 passes. Non-numeric
                    // text makes Convert.ToDecimal throw, and btnSave_Click reports it as a save
                    // error.
                    decimal dcmlastjournal = Convert.ToDecimal(dtNLOption.Rows[0]["curLastJrnlNo"]);
                    if (Convert.ToDecimal(this.txtLastJrnlNo.Text) < dcmlastjournal)
                    {
                        XtraMessageBox.Show(" Journal number must be greator than previous number.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.dateAsDate.SelectAll();
                        return false;
                    }
                }

                // With analysis on, a primary description and a non-zero primary size are needed;
                // secondary and tertiary sizes may be zero.
                if (this.chkReqAnal.Checked)
                {
                    if (this.txtPrimary.Text == "")
                    {
                        XtraMessageBox.Show("Analysis description should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.txtPrimary.SelectAll();
                        this.txtPrimary.Focus();
                        return false;
                    }
                    else if (this.spinEditPrim.Value == 0)
                    {
                        XtraMessageBox.Show("The size of analysis code can not be 0.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.spinEditPrim.SelectAll();
                        this.spinEditPrim.Focus();
                        return false;
                    }
                    else if ((spinEditPrim.Value + spinEditSec.Value + spinEditTer.Value) > 12)
                    {
                        XtraMessageBox.Show("Analysis size must be less than or equal to 12.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.spinEditPrim.SelectAll();
                        this.spinEditPrim.Focus();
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
        #endregion

        #region "Function to cancel and save button"
        //Function to Return to main screen
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Disposed right after Close, so the instance cannot be shown again.
            this.Close();
            this.Dispose();

        }

        //Function to Cancel the option
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs BindData, then locks the form and restores the "Edit" caption, leaving edit
                // mode without saving.
                BindData();
                EnableDisableControl(false);
                this.btnSave.Text = "Edit";
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while cancelling details.", GlobalVeriables.CompanyName);
            }


        }

        // Function to validation and Save the nominal settings
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // "Edit" mode: the first click only unlocks the form, after the permission check.
                if (this.btnSave.Text == "Edit")
                {
                    // Editing is allowed if either edit flag is set or the user ID is exactly
                    // "CONTROLLER" or "SYSTEM"; the comparison is case-sensitive.
                    if (GlobalVeriables.isMasterEdit || GlobalVeriables.isOptionsEdit || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM") // Check condition
                    {
                        EnableDisableControl(true);
                        this.btnSave.Text = "Save";

                    }
                    else
                    {
                        XtraMessageBox.Show("Access denied to Edit NLOptions.", GlobalVeriables.CompanyName);
                    }
                }
                else if (this.btnSave.Text == "Save")
                {
                    // The form is written and locked only when every check passes. On failure it
                    // stays editable so that the user can correct the field.
                    if (Validation())
                    {
                        updateNLOption();
                        this.btnSave.Text = "Edit";
                        EnableDisableControl(false);
                    }
                    // dtNLOption is reloaded and setGlobalVariable runs after every Save click,
                    // pass or fail, so the baseline row used by the checks comes from
                    // getNLOptionData.
                    dtNLOption = objNLProp.getNLOptionData().Tables[0];
                    setGlobalVariable();
                }

                Cursor.Current = Cursors.Default;


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
        }

        // Function to insert into option table
        private void updateNLOption()
        {
            try
            {
                // A local instance that hides the form's objNLProp field; only this object is
                // filled and written by UpdateNLOptions.
                BussinessLogic.NLAccListProperties objNLProp = new BussinessLogic.NLAccListProperties();

                objNLProp.strModuleName = this.txtFileDesc.Text;
                objNLProp.strCompName = this.txtName.Text;
                objNLProp.strAddress1 = this.txtAddr1.Text;
                objNLProp.strAddress2 = this.txtAddr2.Text;
                objNLProp.strAddress3 = this.txtAddr3.Text;
                objNLProp.strAddress4 = this.txtAddr4.Text;
                objNLProp.strPhone1 = this.txtTelephone1.Text;
                objNLProp.strPhone2 = this.txtTelephone2.Text;
                objNLProp.strFax = this.txtFax.Text;
                objNLProp.strEMail = this.txtEmail.Text;
                objNLProp.strVatRegNo = this.txtVATRegNo.Text;
                objNLProp.strCompanyRegNo = this.txtCompRegNo.Text;

                objNLProp.strGCNlAccCode = this.txtGCAccount.Text;
                objNLProp.GCAccessToken = this.txtGCAccessToken.Text;
                objNLProp.strGCVATcode = this.txtVATcode.Text;
                objNLProp.strGCCurCode = this.txtGCCurrency.Text;
                // The Convert calls in this method throw on empty or non-numeric text. Nothing is
                // caught here, so the exception reaches btnSave_Click, which shows the save error
                // and keeps the form in "Save" mode.
                objNLProp.strGCcreatedAfter = Convert.ToDateTime(this.dateGCcreatedAfter.Text);
                objNLProp.strGCpostDocument = cmbPostDoc.SelectedItem.ToString();
                if (this.dateStartDate.Text != "")
                {
                    objNLProp.datYrStartDate = dateStartDate.DateTime;
                }
                if (this.dateEndDate.Text != "")
                {
                    objNLProp.datYrEndDate = dateEndDate.DateTime;
                }
                // A blank period count is stored as 12, while blank start and end dates leave
                // their properties unset.
                if (this.txtNoOfPeriod.Text != "")
                {
                    objNLProp.intNoOfPeriods = Convert.ToInt32(this.txtNoOfPeriod.Text);
                }
                else
                {
                    objNLProp.intNoOfPeriods = 12;
                }
                objNLProp.strHostCurCode = this.txtHostCurrency.Text;
                objNLProp.datAsAtDate = dateAsDate.DateTime;
                // Relies on txtLastJrnlNo_Leave, which replaces a blank value with "0" whenever
                // the field is left.
                objNLProp.curLastJrnlNo = Convert.ToDecimal(this.txtLastJrnlNo.Text);
                // Year and period are taken from one picker: its year becomes the current year and
                // its month, 1 to 12, becomes the current period.
                objNLProp.intCrntYear = dateCurrPeriodYr.DateTime.Year;
                objNLProp.intCrntPeriod = dateCurrPeriodYr.DateTime.Month;
                objNLProp.intNlAnalCode1Size = Convert.ToInt32(spinEditPrim.Value);
                objNLProp.intNlAnalCode2Size = Convert.ToInt32(spinEditSec.Value);
                objNLProp.intNlAnalCode3Size = Convert.ToInt32(spinEditTer.Value);
                objNLProp.strNlAnalDesc1 = txtPrimary.Text;
                objNLProp.strNlAnalDesc2 = txtSec.Text;
                objNLProp.strNlAnalDesc3 = txtTer.Text;
                objNLProp.strRetainProfitAccCode = txtRetainedProfitAcc.Text;
                objNLProp.strRcptVatAccCode = txtCashBookReceiptVATAcc.Text;
                objNLProp.strPaytVatAccCode = txtCashBookPayVATAcc.Text;
                objNLProp.strForexFluctAccCode = txtForeignFluAcc.Text;
                // A blank maximum number of entries becomes "10" when the field is left, which
                // keeps this conversion numeric.
                objNLProp.intTranRowCount = Convert.ToInt32(txtMAxNoEntries.Text);
                objNLProp.strFinancialColumn1 = cboFinSumm1.Text;
                objNLProp.strFinanCialColumn2 = cboFinSumm2.Text;
                objNLProp.strFinancialColumn3 = cboFinSumm3.Text;
                objNLProp.strFinancialColumn4 = cboFinSumm4.Text;
                objNLProp.strFinancialColumn5 = cboFinSumm5.Text;
                objNLProp.strFinancialColumn6 = cboFinSumm6.Text;
                objNLProp.intDefaultReportType = cboDefReportType.SelectedIndex;
                // Only the first character of the chosen search column is stored, so the combo's
                // items must differ in their first letter.
                objNLProp.strDefaultSearchCol = cboDefSerachColum.Text.Substring(0, 1);
                // Each check box is stored as 1 when checked and 0 when unchecked.
                objNLProp.fIsAllowInstSearch = Convert.ToInt32(chkRefSearchScreen.Checked);
                objNLProp.fIsAllowPostFutureYear = Convert.ToInt32(chkAllPostingFutureYr.Checked);
                objNLProp.fIsAllowPostPrevYear = Convert.ToInt32(chkAllPostingPrevYr.Checked);
                objNLProp.fIsBrowseFirst = Convert.ToInt32(chkBrowseMode.Checked);
                objNLProp.fIsReqMultiCur = Convert.ToInt32(chkUseMultCurrency.Checked);
                objNLProp.fIsReqNlAnal = Convert.ToInt32(chkReqAnal.Checked);
                objNLProp.fIsReqThouSep = Convert.ToInt32(chkReqThousondSep.Checked);
                objNLProp.fIsSpareBooleanField1 = Convert.ToInt32(chkPrintToDotMatrix.Checked);
                objNLProp.fIsAllowPostFuturePeriod = Convert.ToInt32(chkAllPostingFuturePeri.Checked);
                objNLProp.fIsAllowPostPrevPeriod = Convert.ToInt32(chkAllPostingPrevPer.Checked);
                objNLProp.fIsIncludeJrnlVAT = Convert.ToInt32(chkInclVATCodeinJournal.Checked);
                objNLProp.fIsLandscapePaper = Convert.ToInt32(chkIsLandScape.Checked);
                objNLProp.fIsShowCurrentBalance = Convert.ToInt32(chkNlAccCurrBal.Checked);
                objNLProp.fIsAllowPaging = Convert.ToInt32(chkEnablePaging.Checked);
                objNLProp.PageSize = Convert.ToInt32(this.txtPageSize.Text);
                objNLProp.fisShowDeleteOption = Convert.ToInt32(chkHideDeleteOption.Checked);
                // Runs only after every property above is set, so a conversion failure earlier in
                // the method means nothing is written.
                objNLProp.UpdateNLOptions();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Function to validate the period no"

        // Function to validate No. of Period
        private void txtNoOfPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank period count falls back to the stored value before the check, so the
                // Convert below always gets the stored number in that case.
                if (this.txtNoOfPeriod.Text == "")
                {
                    this.txtNoOfPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString();
                }
                // ValidationOfPeriod gets both the stored and the entered count. A rejected value
                // puts focus back on the field and restores the stored count; non-numeric text
                // throws and ends in the message below.
                if (!objNLProp.ValidationOfPeriod(Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]), Convert.ToInt32(this.txtNoOfPeriod.Text)))
                {

                    this.txtNoOfPeriod.Focus();
                    this.txtNoOfPeriod.SelectAll();
                    this.txtNoOfPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating period number.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        #region "Function to validate the current period"
        // Function to validate Current period
        private void dateCurrPeriodYr_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.dateCurrPeriodYr.Text == "")
                {
                    if (dtNLOption.Rows.Count > 0)
                    {
                        // Rebuilds the picker from the stored period and year as month/year text,
                        // padding the period to two digits, so period 3 becomes "03/" followed by
                        // the year. Convert.ToDateTime parses it using the current culture, and
                        // nothing happens when dtNLOption has no rows.
                        this.dateCurrPeriodYr.DateTime = Convert.ToDateTime(dtNLOption.Rows[0]["intCrntPeriod"].ToString().PadLeft(2, '0') + "/" + dtNLOption.Rows[0]["intCrntYear"].ToString());
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region "Function to validate Last journal No. and Max no. of Entries"
        // Function to validatate last journal no. and max no. of entries
        private void txtLastJrnlNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Shared Leave handler for two text boxes. The sender's name decides which default
                // applies, so each field gets a numeric value before Validation and updateNLOption
                // convert it.
                TextEdit txt = (TextEdit)sender;
                if (txt.Name == "txtLastJrnlNo" && txt.Text == "")
                {
                    // A blank last journal number becomes 0, which the comparison in Validation
                    // then checks against the stored number.
                    this.txtLastJrnlNo.Text = "0";
                }
                if (txt.Name == "txtMAxNoEntries" && txt.Text == "")
                {
                    // A blank maximum number of entries becomes 10.
                    this.txtMAxNoEntries.Text = "10";
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        #endregion
    }
}
