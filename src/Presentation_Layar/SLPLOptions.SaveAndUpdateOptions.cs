/*
 * Backs the SL/PL options form: it switches the five ageing bands between day and month units,
 * checks the reply e-mail address, shows or hides layout buttons for the selected stationery, and
 * keeps the analysis checkboxes mutually exclusive. The Save button doubles as an Edit/Save toggle
 * whose caption is the mode flag. Saving first checks the entered nominal codes against
 * dtAccMaster, asking for confirmation on a mismatch, and then UpdateOptions copies every control
 * into one SLCustListProperties object and persists it. Several handlers read the first row of
 * dtSLPLOption, so that table must already hold a row; FontType and FontSize, set by the font
 * picker, are written out by UpdateOptions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Aging Analysis Enable/Disable

        /// <summary>
        /// Loads the default bands for the chosen unit first (30 to 150 days, or 1 to 5 months),
        /// then puts the saved bands back only when the checkbox matches the stored
        /// fIsReqMonthlyAge flag. For example, if months were saved as 1, 2, 3, 6, 12, then
        /// unchecking shows 30 to 150 days, and checking again restores 1, 2, 3, 6, 12 rather than
        /// 1 to 5. If dtSLPLOption has no rows, Rows[0] throws and the message below is shown.
        /// </summary>
        private void chkMonthlyAgeing_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkMonthlyAgeing.Checked == false)
                {
                    this.lblAgePeriodDayOrMonth.Text = "(days)";
                    this.txtAgeingPeriod1.Text = "30";
                    this.txtAgeingPeriod2.Text = "60";
                    this.txtAgeingPeriod3.Text = "90";
                    this.txtAgeingPeriod4.Text = "120";
                    this.txtAgeingPeriod5.Text = "150";
                }
                else
                {
                    this.lblAgePeriodDayOrMonth.Text = "(months)";
                    this.txtAgeingPeriod1.Text = "1";
                    this.txtAgeingPeriod2.Text = "2";
                    this.txtAgeingPeriod3.Text = "3";
                    this.txtAgeingPeriod4.Text = "4";
                    this.txtAgeingPeriod5.Text = "5";
                }

                // Convert.ToBoolean on the stored flag throws for a DBNull value, which lands in
                // the catch below, after the default bands have already been written.
                if (chkMonthlyAgeing.Checked == Convert.ToBoolean(dtSLPLOption.Rows[0]["fIsReqMonthlyAge"]))
                {
                    this.txtAgeingPeriod1.Text = dtSLPLOption.Rows[0]["sngAgePeriod1"].ToString().Trim();
                    this.txtAgeingPeriod2.Text = dtSLPLOption.Rows[0]["sngAgePeriod2"].ToString().Trim();
                    this.txtAgeingPeriod3.Text = dtSLPLOption.Rows[0]["sngAgePeriod3"].ToString().Trim();
                    this.txtAgeingPeriod4.Text = dtSLPLOption.Rows[0]["sngAgePeriod4"].ToString().Trim();
                    this.txtAgeingPeriod5.Text = dtSLPLOption.Rows[0]["sngAgePeriod5"].ToString().Trim();
                }
                // Runs only after the band text has been set, so CheckState sees the final values
                // for the selected unit.
                CheckState(sender,e);
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading aging data.", GlobalVeriables.CompanyName);
            }
        }

        #endregion

        //validating email control
        #region Email Validation

        private void txtReplyAddress_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                Regex p = new Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");
                // An empty field is accepted, so the reply address stays optional.
                if (txtReplyAddress.Text.Length > 0)
                {
                    if (!p.IsMatch(txtReplyAddress.Text))
                    {
                        XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtReplyAddress.SelectAll();
                        // Cancelling the Validating event keeps focus in the field until a
                        // matching address is entered or the field is cleared.
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            } 
        }
        #endregion

        //End Of Validating control

        #region Enable/Disable Controls

        //Stationary type combo
        private void comboStationeryTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 hides the paper, layout and font buttons together; any other index,
                // including -1 when nothing is selected, shows all three.
                if (comboStationeryTypes.SelectedIndex == 0)
                {
                    btnSetPaperState.Visible = btnEditLayoutStat.Visible = btnSetFontStat.Visible = false;
                }
                else
                {
                    btnSetPaperState.Visible = btnEditLayoutStat.Visible = btnSetFontStat.Visible = true;
                }
            }
            catch (Exception)
            {

                throw;
            } 
        }

        //Cheques / Remittance combo
        private void cboChqRemm_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The two groups are opposites: index 0 shows only the remittance edit button, and
                // every other index shows the font and layout buttons instead.
                if (cboChqRemm.SelectedIndex == 0)
                {
                    btnEditRemittance.Visible = true;
                    btnSetFontChqRemm.Visible = btnEditLayoutChqRemm.Visible = false;
                }
                else 
                {
                    btnEditRemittance.Visible = false;
                    btnSetFontChqRemm.Visible = btnEditLayoutChqRemm.Visible = true;
                }
            }
            catch (Exception)
            {
                
                throw;
            } 
        }

        #endregion

        #region Exit SL/PL Option

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Dispose follows Close, so the form instance cannot be shown again after Exit.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                
                throw;
            }
        }
        #endregion

        //Analysis routine
        #region Analysis

        private void ckbreqanal_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckState runs before the enabling below, with the checkbox already holding its
                // new state.
                CheckState(sender,e);
                // One chained assignment ties all four analysis controls to the required-analysis
                // checkbox, so unchecking it disables every choice at once.
                ckbboth.Enabled = ckbprimary.Enabled = ckbsecondary.Enabled = txtsecondary.Enabled = ckbreqanal.Checked;
            }
            catch (Exception)
            {
                
                throw;
            } 
        }

        /// <summary>
        /// Acts only when the box becomes checked. Clearing the other two boxes raises their
        /// handlers, but they see Checked false and do nothing, so there is no loop. Primary
        /// analysis needs no secondary name, so that text box is disabled.
        /// </summary>
        private void ckbprimary_checkedchanged(object sender, EventArgs e)
        {
            if (ckbprimary.Checked == true)
            {
                txtsecondary.Enabled = false;
                ckbsecondary.Enabled = true;
                ckbsecondary.Checked = false;
                ckbboth.Enabled = true;
                ckbboth.Checked = false;
            }
        }

        /// <summary>
        /// Selecting secondary enables the secondary name box and clears the other two choices,
        /// which keeps at most one of the three checked.
        /// </summary>
        private void ckbsecondary_checkedchanged(object sender, EventArgs e)
        {
            if (ckbsecondary.Checked == true)
            {
                ckbprimary.Enabled = true;
                txtsecondary.Enabled = ckbsecondary.Checked;
                ckbboth.Enabled = true;
                ckbboth.Checked = false;
                ckbprimary.Checked = false;
            }
        }

        /// <summary>
        /// Both-analysis also needs the secondary name, so the text box is enabled here, as it is
        /// for secondary alone.
        /// </summary>
        private void ckbboth_checkedchanged(object sender, EventArgs e)
        {
            if (ckbboth.Checked == true)
            {
                ckbprimary.Enabled = true;
                ckbprimary.Checked = false;
                txtsecondary.Enabled = ckbboth.Checked;
                ckbsecondary.Enabled = true;
                ckbsecondary.Checked = false;
            }
        }
        
        #endregion

        #region btnSave click event

        /// <summary>
        /// The button caption is the mode: "Edit" unlocks the controls, and "Save" validates and
        /// writes them. After a successful save the caption returns to "Edit". Any exception,
        /// including one passed up from UpdateOptions, shows one message and leaves the form in
        /// Save mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                //Edit Mode
                if (this.btnSave.Text == "Edit")
                {
                    // Editing is allowed when either edit flag is set or the user ID is one of the
                    // two named accounts; every other user only sees the denial message.
                    if (GlobalVeriables.isMasterEdit || GlobalVeriables.isOptionsEdit || GlobalVeriables.UserID == "CONTROLLER" || GlobalVeriables.UserID == "SYSTEM")
                    {
                        EnableDisableControl(true);
                        chkForPwd.Enabled = true;
                        // The password checkbox is unlocked, but the password text box starts
                        // disabled even in edit mode.
                        txtDocPwd.Enabled = false;
                        btnSave.Text = "Save";
                    }
                    else
                    {
                        XtraMessageBox.Show("Access denied to Edit SL/PL Setting.", GlobalVeriables.CompanyName);
                    }
                }
                //Save Mode
                else
                {
                    // Validation runs first, and because && short-circuits, AgingPeriodValidation
                    // runs only when it passes. If either returns false, nothing is saved and the
                    // caption stays "Save".
                    if (btnSave.Text == "Save" && Validation() && AgingPeriodValidation()==true)
                    {
                        if(txtPLControlAcc.Text!="" && dtAccMaster.Rows.Count>0)
                        {
                            // Single quotes are doubled for the DataTable filter syntax, so a code
                            // typed as O'K becomes 'O''K' and cannot break the expression. An
                            // unknown code gives an empty result and skips the check.
                            DataRow[] result=dtAccMaster.Select("strNLAccCode='" +txtPLControlAcc.Text.Replace("'", "''") +"'");
                            if(result!=null && result.Length>0)
                            {
                                // Group type must be A or L. A mismatch is only a warning: Yes
                                // carries on saving, while No moves to tab page 3, selects the
                                // field and stops the save.
                                if (result[0]["strGroupType"].ToString().Trim() != "A" && result[0]["strGroupType"].ToString().Trim() != "L")
                                {
                                    if(XtraMessageBox.Show("Control account must be an Assest/Liabilties account.\nDo you wish to Proceed?",GlobalVeriables.CompanyName,MessageBoxButtons.YesNo)==System.Windows.Forms.DialogResult.No)
                                    {
                                        xtraTabControl1.SelectedTabPageIndex = 3;
                                        txtPLControlAcc.Focus();
                                        txtPLControlAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }

                        if (txtPLDiscountAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                        {
                            DataRow[] result = dtAccMaster.Select("strNLAccCode='" +txtPLDiscountAcc.Text.Replace("'", "''") +"'");
                            if (result != null && result.Length > 0)
                            {
                                // The expected discount group depends on the module: SL wants E
                                // and PL wants I. Any other ModuleType value skips the check.
                                if (GlobalVeriables.ModuleType == "SL")
                                {
                                    if (result[0]["strGroupType"].ToString().Trim() != "E")
                                    {
                                        if (XtraMessageBox.Show("Discount account must be an expense account.\nDo you wish to Proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                        {
                                            xtraTabControl1.SelectedTabPageIndex =3;
                                            txtPLDiscountAcc.Focus();
                                            txtPLDiscountAcc.SelectAll();
                                            return;
                                        }
                                    }
                                }
                                else if(GlobalVeriables.ModuleType == "PL")
                                {
                                    if (result[0]["strGroupType"].ToString().Trim() != "I")
                                    {
                                        if (XtraMessageBox.Show("Discount account must be an income account.\nDo you wish to Proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                        {
                                            xtraTabControl1.SelectedTabPageIndex = 3;
                                            txtPLDiscountAcc.Focus();
                                            txtPLDiscountAcc.SelectAll();
                                            return;
                                        }
                                    }
                                }
                            }
                        }

                        if (txtDefaultBankAcc.Text!="" && txtDefaultBankAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                        {
                            DataRow[] result = dtAccMaster.Select("strNLAccCode='" +txtDefaultBankAcc.Text.Replace("'", "''") +"'");
                            if (result != null && result.Length > 0)
                            {
                                // Only the trimmed sub-type's last character is checked, so any
                                // sub-type ending in B counts as a bank account.
                                if (!result[0]["strGroupSubType"].ToString().Trim().EndsWith("B", StringComparison.Ordinal))
                                {
                                    if (XtraMessageBox.Show("Default bank account must be a bank account.\nDo you wish to Proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    {
                                        xtraTabControl1.SelectedTabPageIndex = 3;
                                        txtDefaultBankAcc.Focus();
                                        txtDefaultBankAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }

                        if (txtDefaultCashAcc.Text != "" && txtDefaultCashAcc.Text != "" && dtAccMaster.Rows.Count > 0)
                        {
                            DataRow[] result = dtAccMaster.Select("strNLAccCode='" +txtDefaultCashAcc.Text.Replace("'", "''") +"'");
                            if (result != null && result.Length > 0)
                            {
                                // Cash accepts sub-types ending in either P or B, so a bank
                                // account also passes as the default cash account.
                                if (!result[0]["strGroupSubType"].ToString().Trim().EndsWith("P", StringComparison.Ordinal)
                                    && !result[0]["strGroupSubType"].ToString().Trim().EndsWith("B", StringComparison.Ordinal))
                                {
                                    if (XtraMessageBox.Show("Default cash account must be a cash/bank account.\nDo you wish to Proceed?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    {
                                        xtraTabControl1.SelectedTabPageIndex = 3;
                                        txtDefaultCashAcc.Focus();
                                        txtDefaultCashAcc.SelectAll();
                                        return;
                                    }
                                }
                            }
                        }
                        // A blank user name falls back to the reply address before saving, so the
                        // stored user name is empty only when both fields are empty.
                        if (txtUserName.Text == "")
                        {
                            txtUserName.Text = txtReplyAddress.Text;
                        }

                        // The controls are locked again only after UpdateOptions returns. If it
                        // throws, the lines below are skipped and the form stays editable.
                        UpdateOptions();
                        btnSave.Text = "Edit";
                        EnableDisableControl(false);
                        chkForPwd.Enabled = false;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // Runs on every path, including the early returns after a No answer, so the wait
                // cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Update Options
        /// <summary>
        /// Fills one SLCustListProperties object from the controls and calls UpdateSLPLOptions once
        /// at the end. Conversion errors are passed up to btnSave_Click, which shows a message. For
        /// PL the remittance e-mail setting is also written in a second call.
        /// </summary>
        private void UpdateOptions()
        {
            try
            {                    
                SLCustListProperties objSLCustListProperties = new SLCustListProperties();

                #region SL/PL Control Details
                
                // Year and period both come from the same date control. A date in month 3 of its
                // year stores that year and current period 3.
                objSLCustListProperties.sngNLYearNo = dateCurrPeriodYr.DateTime.Year;
                objSLCustListProperties.strModuleDesc = txtLedgerDesc.Text;
                objSLCustListProperties.strStatCompName = txtName.Text;
                objSLCustListProperties.strStatAddress1 = txtAddr1.Text;
                objSLCustListProperties.strStatAddress2 = txtAddr2.Text;
                objSLCustListProperties.strStatAddress3 = txtAddr3.Text;
                objSLCustListProperties.strStatAddress4 = txtAddr4.Text;
                objSLCustListProperties.strStatPhone1 = txtTelephone1.Text;
                objSLCustListProperties.strStatPhone2 = txtTelephone2.Text;
                objSLCustListProperties.strStatFax = txtFax.Text;
                objSLCustListProperties.strStatEMail = txtEmail.Text;                
                objSLCustListProperties.strStatCompRegNo = txtCompRegNo.Text;
                objSLCustListProperties.datAsAtDate = dateAsDate.DateTime;
                objSLCustListProperties.datEndDate = dateCurrPeriodEndDate.DateTime;
                objSLCustListProperties.sngCrntPeriod = dateCurrPeriodYr.DateTime.Month;
                // Convert.ToInt32 throws on blank or non-numeric text, so a band that fails to
                // parse stops the save before anything is written.
                objSLCustListProperties.sngAgePeriod1 = Convert.ToInt32(txtAgeingPeriod1.Text);
                objSLCustListProperties.sngAgePeriod2 = Convert.ToInt32(txtAgeingPeriod2.Text);
                objSLCustListProperties.sngAgePeriod3 = Convert.ToInt32(txtAgeingPeriod3.Text);
                objSLCustListProperties.sngAgePeriod4 = Convert.ToInt32(txtAgeingPeriod4.Text);
                objSLCustListProperties.sngAgePeriod5 = Convert.ToInt32(txtAgeingPeriod5.Text);
                // Index 0 stores "I". Every other index, including -1 with no selection, stores
                // "D"; the discount type below follows the same pattern with "M" and "P".
                if (comboAgeingMethod.SelectedIndex == 0)
                {
                    objSLCustListProperties.strAgeMethod = "I";
                }
                else
                {
                    objSLCustListProperties.strAgeMethod = "D";
                }
                if (cboDiscountType.SelectedIndex == 0)
                {
                    objSLCustListProperties.strDiscType = "M";
                }
                else
                {
                    objSLCustListProperties.strDiscType = "P";
                }
                objSLCustListProperties.strCountryCode = txtComCountryCode.Text;
                objSLCustListProperties.strVatRegNo = txtVATRegNo.Text;
                objSLCustListProperties.strBranchID = txtBatchId.Text;
                objSLCustListProperties.strStatementFont = FontType;
                // FontSize is rounded to a whole number here, so the default 8.25 from the font
                // dialog is stored as 8.
                objSLCustListProperties.intStatFontSize = Convert.ToInt32(FontSize);

                // The same column holds the cheque/remittance choice for PL and the stationery
                // choice for any other module.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    objSLCustListProperties.intPrePrint = cboChqRemm.SelectedIndex;
                }
                else
                {
                    objSLCustListProperties.intPrePrint = comboStationeryTypes.SelectedIndex;
                }

                objSLCustListProperties.strGenlMessage = txtStmMessage.Text;

                // Only indices 0 to 2 assign a statement method; any other index leaves the
                // property at whatever value the new object holds.
                if (comboTypeofitems.SelectedIndex == 0)
                {
                     objSLCustListProperties.strStatementMethod = "A";
                }
                else if (comboTypeofitems.SelectedIndex == 1)
                {
                    objSLCustListProperties.strStatementMethod = "N";
                }
                else if (comboTypeofitems.SelectedIndex == 2 )
                {
                    objSLCustListProperties.strStatementMethod = "P";
                }

                // When the ledger is not linked, the stored codes from dtSLPLOption are written
                // back unchanged, so codes typed into the account boxes are ignored.
                if (checkIntegrateNominalLedger.Checked == true)
                {
                    objSLCustListProperties.strNLControlCode = txtPLControlAcc.Text;
                    objSLCustListProperties.strNLSetlDiscCode = txtPLDiscountAcc.Text;                    
                    objSLCustListProperties.strNLVATCode = txVATAcc.Text;
                    objSLCustListProperties.strNLBankCode = txtDefaultBankAcc.Text;
                    objSLCustListProperties.strNLCashCode = txtDefaultCashAcc.Text;
                    objSLCustListProperties.strNLForexFluctCode = txtForexFlucAcc.Text;
                }
                else
                {
                    objSLCustListProperties.strNLControlCode = dtSLPLOption.Rows[0]["strNLControlCode"].ToString().Trim();
                    objSLCustListProperties.strNLSetlDiscCode = dtSLPLOption.Rows[0]["strNLSetlDiscCode"].ToString().Trim();
                    objSLCustListProperties.strNLVATCode = dtSLPLOption.Rows[0]["strNLVATCode"].ToString().Trim();
                    objSLCustListProperties.strNLBankCode = dtSLPLOption.Rows[0]["strNLBankCode"].ToString().Trim();
                    objSLCustListProperties.strNLCashCode = dtSLPLOption.Rows[0]["strNLCashCode"].ToString().Trim();
                    objSLCustListProperties.strNLForexFluctCode = dtSLPLOption.Rows[0]["strNLForexFluctCode"].ToString().Trim();
                }

                // This mapping from index to code (0 LA, 1 PG, 2 CC, 3 IT) is repeated for the
                // primary, secondary and third lookup combos; any index outside 0 to 3 sets
                // nothing.
                if (comboNLAccount.SelectedIndex == 0)
                {
                    objSLCustListProperties.strNLAccLookup = "LA";
                }
                else if (comboNLAccount.SelectedIndex == 1)
                {
                    objSLCustListProperties.strNLAccLookup = "PG";
                }
                else if (comboNLAccount.SelectedIndex == 2)
                {
                    objSLCustListProperties.strNLAccLookup = "CC";
                }
                else if (comboNLAccount.SelectedIndex == 3)
                {
                    objSLCustListProperties.strNLAccLookup = "IT";
                }

                if (cboPrimary.SelectedIndex == 0)
                {
                    objSLCustListProperties.strNLAnal1Lookup = "LA";
                }
                else if (cboPrimary.SelectedIndex == 1)
                {
                    objSLCustListProperties.strNLAnal1Lookup = "PG";
                }
                else if (cboPrimary.SelectedIndex == 2)
                {
                    objSLCustListProperties.strNLAnal1Lookup = "CC";
                }
                else if (cboPrimary.SelectedIndex == 3)
                {
                    objSLCustListProperties.strNLAnal1Lookup = "IT";
                }
                
                if (cboSec.SelectedIndex == 0)
                {
                    objSLCustListProperties.strNLAnal2Lookup = "LA";
                }
                else if (cboSec.SelectedIndex == 1)
                {
                    objSLCustListProperties.strNLAnal2Lookup = "PG";
                }
                else if (cboSec.SelectedIndex == 2)
                {
                    objSLCustListProperties.strNLAnal2Lookup = "CC";
                }
                else if (cboSec.SelectedIndex == 3)
                {
                    objSLCustListProperties.strNLAnal2Lookup = "IT";
                }
                
                if (cboTer.SelectedIndex == 0)
                {
                    objSLCustListProperties.strNLAnal3Lookup = "LA";
                }
                else if (cboTer.SelectedIndex == 1)
                {
                    objSLCustListProperties.strNLAnal3Lookup = "PG";
                }
                else if (cboTer.SelectedIndex == 2)
                {
                    objSLCustListProperties.strNLAnal3Lookup = "CC";
                }
                else if (cboTer.SelectedIndex == 3)
                {
                    objSLCustListProperties.strNLAnal3Lookup = "IT";
                }
                

                objSLCustListProperties.strLocalAnalName = txtsecondary.Text;

                // The last journal number is parsed as decimal and the row count as int; either
                // parse failing stops the whole save.
                objSLCustListProperties.curLastSLJrnlNo = Convert.ToDecimal(txtLastEntryNum.Text);                
                objSLCustListProperties.intTranRowCount = Convert.ToInt32(txtMaxNumOfEntries.Text);
                objSLCustListProperties.intDefaultReportType = cboDefReportType.SelectedIndex;

                //table CompanyBankDetails
                objSLCustListProperties.strBacsFileLocation = txtFileLocation.Text;
                objSLCustListProperties.strBacsFileName = txtBACSOutputFileNM.Text;
                objSLCustListProperties.intBacsPrintType = cmbBACSOutputType.SelectedIndex;

                objSLCustListProperties.strCompBankAccNo = txtAccNum.Text;
                objSLCustListProperties.strCompAccName = txtAccName.Text;
                objSLCustListProperties.strCompSortCode = txtSortCode.Text;
                objSLCustListProperties.strBOBSCustNo = txtCustNum.Text;
                objSLCustListProperties.strBOBSApplNo = txtAppNum.Text;
                objSLCustListProperties.strApplicationName = txtAppName.Text;
                objSLCustListProperties.strDebitAccType = DebitAccType.Text;
                objSLCustListProperties.strBenefAccType = txtBeneficiaryAccType.Text;

                // Search column index 0 stores "C", 1 stores "D" and 2 stores "A"; any other index
                // leaves it unset.
                if (cmbDefaultSearchCol.SelectedIndex == 0)
                {
                    objSLCustListProperties.strDefaultSearchCol = "C";
                }
                else if (cmbDefaultSearchCol.SelectedIndex == 1)
                {
                    objSLCustListProperties.strDefaultSearchCol = "D";
                }
                else if (cmbDefaultSearchCol.SelectedIndex == 2)
                {
                    objSLCustListProperties.strDefaultSearchCol = "A";
                }

                objSLCustListProperties.fIsAllocCrInChrono = Convert.ToInt32(chkClearUnallocated.Checked);
                objSLCustListProperties.fIsUsePaymentTrack = Convert.ToInt32(chkpaymentTrackingfacility.Checked);

                objSLCustListProperties.strSMTPServer = txtSMTPServer.Text;
                objSLCustListProperties.strReplyAddress = txtReplyAddress.Text;
                objSLCustListProperties.strReplyUserName = txtUserName.Text;
                objSLCustListProperties.strSubjectLine = txtSubLine.Text;
                objSLCustListProperties.strCoverNote = memoCoveringNote.Text;
                objSLCustListProperties.strAddlAttachFile = txtAdditionalAttach.Text;

                // Protocol index 0 sets only SSL, index 1 sets only TLS, and any other index
                // clears both, so the two flags are never 1 together.
                if (cmbProtocols.SelectedIndex == 0)
                { 
                    objSLCustListProperties.fIsSSL = 1;
                }
                else
                { 
                    objSLCustListProperties.fIsSSL = 0; 
                }

                if (cmbProtocols.SelectedIndex == 1)
                    objSLCustListProperties.fIsTLS = 1; 
                else
                { 
                    objSLCustListProperties.fIsTLS = 0; 
                }
                
                // The port is passed on as the raw text from the box, with no numeric check here.
                objSLCustListProperties.intPortNo = txtPortNo.Text;
                objSLCustListProperties.fIsAllowInstSearch = Convert.ToInt32(chkRefreshsearch.Checked);
                objSLCustListProperties.fIsAllowFuturePost = Convert.ToInt32(chkAllowPostingToFuture.Checked);
                objSLCustListProperties.fIsAllowPrevPost = Convert.ToInt32(chkAllowPostingsToPrev.Checked);
                objSLCustListProperties.fIsBypassAnal = Convert.ToInt32(ckbbypass.Checked);
                objSLCustListProperties.fIsInclEmailCustPrnt = Convert.ToInt32(chkInEmailCust.Checked);
                objSLCustListProperties.fIsLinkedWithNL = Convert.ToInt32(checkIntegrateNominalLedger.Checked);
                objSLCustListProperties.fIsPrintAddress = Convert.ToInt32(chkPrintYourAddress.Checked);
                objSLCustListProperties.fIsPrintAging = Convert.ToInt32(chkPrintAgedAnalysis.Checked);
                objSLCustListProperties.fIsPrintMessage = Convert.ToInt32(chkPromptForVoucher.Checked);
                objSLCustListProperties.fIsRemitAdvice = Convert.ToInt32(chkRemitAdvice.Checked);
                objSLCustListProperties.fIsReqMonthlyAge = Convert.ToInt32(chkMonthlyAgeing.Checked);
                objSLCustListProperties.fIsReqSecAnal = Convert.ToInt32(ckbreqanal.Checked);
                objSLCustListProperties.fIsReqThouSep = Convert.ToInt32(chkReqThousSept.Checked);
                objSLCustListProperties.fIsSecAnalFromProdGroup = Convert.ToInt32(ckbderivefrompgr.Checked);
                objSLCustListProperties.fIsShowNegInAge = Convert.ToInt32(chkShowNegativeAgeing.Checked);
                objSLCustListProperties.fIsSpareBooleanField1 = Convert.ToInt32(chkPrintDOTMatrixPrint.Checked);
                objSLCustListProperties.fIsUseECVat = Convert.ToInt32(chkUseECVATFacilities.Checked);
                objSLCustListProperties.strSMTPPWD = txtReplyAddPass.Text;
                objSLCustListProperties.isUseOptionalRef = Convert.ToInt32(chkOptionalRef.Checked);
                objSLCustListProperties.DocumentPassword = txtDocPwd.Text;
                objSLCustListProperties.FIsDocPass = Convert.ToInt32(chkForPwd.Checked);

                // This block overrides the product-group flag set above from ckbderivefrompgr.
                // Both gives "B" and 1, primary gives "P" and 0, secondary gives "S" and 1. With
                // analysis required but no box checked, the earlier flag value stays and no
                // analysis code is set.
                if (ckbreqanal.Checked)
                {
                    if (ckbboth.Checked)
                    {
                        objSLCustListProperties.strAnalysis = "B";
                        objSLCustListProperties.fIsSecAnalFromProdGroup = 1;
                    }
                    else if (ckbprimary.Checked)
                    {
                        objSLCustListProperties.strAnalysis = "P";
                        objSLCustListProperties.fIsSecAnalFromProdGroup = 0;
                    }
                    else if (ckbsecondary.Checked)
                    {
                        objSLCustListProperties.strAnalysis = "S";
                        objSLCustListProperties.fIsSecAnalFromProdGroup = Convert.ToInt32(ckbsecondary.Checked);
                    }
                }
                else
                {
                    // With analysis not required, the flag is forced to 0 whatever
                    // ckbderivefrompgr shows.
                    objSLCustListProperties.fIsSecAnalFromProdGroup = 0;
                }

                objSLCustListProperties.fIsDateInv = Convert.ToInt32(chkInvoicedate.Checked);
                objSLCustListProperties.fIsDateOthers = Convert.ToInt32(chkPeriodYear.Checked);
                objSLCustListProperties.fIsDatePayt = Convert.ToInt32(chkPaymentDate.Checked);
                objSLCustListProperties.fIsNarrInv = Convert.ToInt32(chkInvoiceDes.Checked);
                objSLCustListProperties.fIsNarrOthers = Convert.ToInt32(chkOtherDes.Checked);
                objSLCustListProperties.fIsNarrPayt = Convert.ToInt32(chkPaymentDes.Checked);
                objSLCustListProperties.fIsRefInv = Convert.ToInt32(chkInvoiceRef.Checked);
                objSLCustListProperties.fIsRefOthers = Convert.ToInt32(chkOtherRef.Checked);
                objSLCustListProperties.fIsRefPayt = Convert.ToInt32(chkPaymentRef.Checked);
                objSLCustListProperties.RemittanceEmailType = cmbRemittanceSetting.SelectedIndex;
                objSLCustListProperties.WarnBeforePosting = Convert.ToInt32(chkWarnPosting.Checked);
                objSLCustListProperties.ReprintRemit = Convert.ToInt32(chkReprintRemit.Checked);
                // The single write happens only after every property above is set; the remittance
                // setting it includes is also sent separately for PL below.
                objSLCustListProperties.UpdateSLPLOptions();

                if (GlobalVeriables.ModuleType == "PL")
                {
                    objSLCustListProperties.updateRemittanceEmailSetting(cmbRemittanceSetting.SelectedIndex);
                }
                
                #endregion
            }
            catch (Exception)
            {
                
                throw;
            } 
        }
        #endregion

        #region Font Selection

        /// <summary>
        /// The dialog opens on the stored font, or on Arial 8.25 when none is stored. The choice
        /// goes only into FontType and FontSize, and reaches the database at the next
        /// UpdateOptions; cancelling leaves both unchanged.
        /// </summary>
        private void btnSetFontStat_Click(object sender, EventArgs e)
        {
            try
            {
                FontDialog fDialog = new FontDialog();
                string font = "Arial";
                float size = (float)8.25;

                if (dtSLPLOption.Rows[0]["strStatementFont"].ToString().Trim() != "")
                {
                    font = dtSLPLOption.Rows[0]["strStatementFont"].ToString().Trim();
                }

                // The empty-string test comes before the conversion, so a blank stored size keeps
                // the default. A zero or negative size also keeps 8.25.
                if (dtSLPLOption.Rows[0]["intStatFontSize"].ToString().Trim() != "" && Convert.ToSingle(dtSLPLOption.Rows[0]["intStatFontSize"]) > 0)
                {
                    size = Convert.ToSingle(dtSLPLOption.Rows[0]["intStatFontSize"]);
                }

                fDialog.Font = new Font(font, size);
                if (fDialog.ShowDialog() == DialogResult.OK)
                {
                    Font f = fDialog.Font;
                    FontSize = f.Size;
                    FontType = string.Format(f.Name);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading font.", GlobalVeriables.CompanyName);
            } 
        }
        #endregion

        //validate no of period
        #region Validate Period

        private void txtNoOfPeriod_Leave(object sender, EventArgs e)
        {
            try
            {
                // An empty box is refilled with the stored period count before the check, so
                // leaving it blank re-saves the current value.
                if (txtNoOfPeriod.Text == "")
                {
                    txtNoOfPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().Trim();
                }
                // Both the stored and the entered period counts are passed in. Text that is not a
                // number throws here and shows the error message, with nothing updated.
                bool status = objNLProp.ValidationOfPeriod(Convert.ToInt32(dtNLOption.Rows[0]["intNoOfPeriods"]), Convert.ToInt32(txtNoOfPeriod.Text));
                if (status == false)
                {
                    // Focus and selection are set before the text is reset to the stored count, so
                    // the user is returned to the field showing the old value.
                    txtNoOfPeriod.Focus();
                    txtNoOfPeriod.SelectAll();
                    txtNoOfPeriod.Text = dtNLOption.Rows[0]["intNoOfPeriods"].ToString().Trim();
                }
                if (status == true)
                {
                    // A valid count is saved as soon as the field loses focus, without waiting for
                    // the Save button.
                    objNLProp.UpdateNoOfPeriods(Convert.ToInt32(txtNoOfPeriod.Text));
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while validating period.", GlobalVeriables.CompanyName);
            }
        } 
        #endregion
    }
}
