/*
 * Sets up a DevExpress account form as a customer or a supplier screen, chosen by
 * GlobalVeriables.ModuleType, and switches it between viewing an existing account and entering a
 * new one. The Load handler fetches price, account-master, nominal-option and SLPL-option data,
 * then shows or hides module-specific tabs and labels and builds the grid cell editors.
 * EnableDisableControl walks a fixed set of containers, hands each child to checkControl to be
 * toggled by control type, then applies per-field overrides. ClearText walks the same kind of
 * container list through ClearFields to blank editors. Load must set tblTranname before it calls
 * EnableDisableControl, because that method queries the transaction table named by it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTreeList;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        private void AddSLPL_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays up for the whole load, and the finally block restores it
                // even when loading throws.
                Cursor.Current = Cursors.WaitCursor;
                FillCboPrice();
                SetFormSize();
                // Every email and password control is disabled first, so the two checks below only
                // need to switch on what their check box allows.
                chkPass.Enabled = false;
                chkBnkDocPass.Enabled = false;
                txtEnterPassword.Enabled = false;
                txtBnkEnterPass.Enabled = false;
                chkShwBnkDocPass.Enabled = false;
                chkShwDocPass.Enabled = false;
                txtEmailId.Enabled = false;
                txtCCemailId.Enabled = false;
                chkBankSendByEmail.Enabled = false;
                // The email address fields and the password check box can be used only while "send
                // by email" is ticked.
                if (chkSendByEmail.Checked)
                {
                    chkPass.Enabled = true;
                    txtEmailId.Enabled = true;
                    txtCCemailId.Enabled = true;
                }
                else
                {
                    chkPass.Enabled = false;
                    txtEmailId.Enabled = false;
                    txtCCemailId.Enabled = false;
                }
                // The password box and its show-password toggle follow chkPass; on a fresh form
                // chkPass was just disabled but keeps its designer checked state.
                if (chkPass.Checked)
                {
                    txtEnterPassword.Enabled = true;
                    chkShwDocPass.Enabled = true;
                }
                else
                {
                    txtEnterPassword.Enabled = false;
                    chkShwDocPass.Enabled = false;
                }
                // These lookups go to the data layer on every load; the host currency code is read
                // from the first row of the nominal options table.
                dsPriceDesc = objstkProp.getPriceDetails();
                dtAccMaster = objSLPLProp.getAccountMaster().Tables[0];
                dtNLOption = objNLProp.getNLOptionData().Tables[0];
                strhostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                string curFrom = "01/01/" + GlobalVeriables.curYear.ToString().Trim();

                // Options are fetched per module type, and row 0 is read straight away, so an
                // empty result throws here and ends in the message box in the catch block.
                dtSLPLOption = objSLPLProp.getSLPLOptionsData(GlobalVeriables.ModuleType).Tables[0];

                length = Convert.ToInt32(dtSLPLOption.Rows[0]["intTranRowCount"]);
                // Purchase modules (PL, PO) read the supplier tables; every other module value
                // falls back to the customer tables. EnableDisableControl later uses tblTranname,
                // so this must run before it.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    tblTranname = "tblPLTranHeader";
                    tblMaster = "tblPLCustomerMaster";
                }
                else
                {
                    tblTranname = "tblTranHeader";
                    tblMaster = "tblCustomerMaster";
                }
                if (IsFormSOPPOP || IsOtherForm)
                {
                    barLargeButAgeing.Visibility = BarItemVisibility.Never;
                    barLargeButLedger.Visibility = BarItemVisibility.Never;
                    barLargeButListing.Visibility = BarItemVisibility.Never;
                    barLargeButStatemnet.Visibility = BarItemVisibility.Never;
                }
                // Sales-side modules get the customer layout; SO and IN also show the transaction
                // tab, relabelled "Sales".
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    cboInvPriceCode.SelectedIndex = 1;
                    this.Text = "Customer";
                    xtraTabPageActivity.PageVisible = true;
                    xtraTabPageSLPL.PageVisible = false;
                    if (GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        xtraTabPageSLPL.PageVisible = true;
                        xtraTabPageSLPL.Text = "Sales";
                    }
                    if (dtSLPLOption != null && dtSLPLOption.Rows.Count > 0)
                    {
                        // A discount type of "M" swaps the discount field for the discount-matrix
                        // lookup and its find button; any other value keeps the designer layout.
                        if (dtSLPLOption.Rows[0]["strDiscType"].ToString() != "" && dtSLPLOption.Rows[0]["strDiscType"].ToString() == "M")
                        {
                            labelControl15.Text = "Discount Category";
                            txtDicountMatrix.Visible = true;
                            btnFindDiscountMatrix.Visible = true;
                        }
                    }
                }
                else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    this.Text = "Supplier";
                    this.LookAndFeel.SetSkinStyle("Office 2007 Green");
                    xtraTabPageBank.PageVisible = true;
                    chkOnHold.Visible = false;
                    chkDelAddOnly.Visible = false;
                    btnFindAccDiff.Visible = false;
                    txtDiffAccDesc.Visible = false;
                    txtAccDiff.Visible = false;
                    txtPayeeName.Visible = true;
                    lblAccdiff.Text = "Payee Name,if Diff.";
                    txtPrice.Visible = false;
                    lblPriceORPay.Text = "Payment Priority";
                    cboInvPriceCode.SelectedIndex = 0;
                    txtWarehouse.Visible = false;
                    lblWarehouse.Visible = false;
                    btnWarehouse.Visible = false;
                    lblSLContolAcc.Text = "P/L Control(Creditors) A/c.";
                    lblSLDiscAcc.Text = "P/L Discount A/c.";
                    lblNomAcc.Text = "Nominal Purchase A/c.";
                    lblOnHold.Visible = false;
                    lblDilevAddOnly.Visible = false;
                    xtraTabPageActivity.PageVisible = true;
                    xtraTabPageSLPL.PageVisible = false;
                    if (GlobalVeriables.ModuleType == "PO")
                    {
                        xtraTabPageSLPL.PageVisible = true;
                        xtraTabPageSLPL.Text = "Purchases";
                    }
                }

                // Product codes may not contain a single or double quote, are forced to upper case
                // and are at most 12 characters.
                Product.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                Product.Mask.EditMask = "[^'\"]+";
                Product.CharacterCasing = CharacterCasing.Upper;
                Product.MaxLength = 12;

                // Binding txtAcc.Text to the AccCode column means the box shows the code of
                // whichever dtList row the CurrencyManager says is current; without rows no
                // binding is made.
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    txtAcc.DataBindings.Clear();
                    txtAcc.DataBindings.Add("Text", dtList, "AccCode");
                    objCurMng = (CurrencyManager)txtAcc.BindingContext[dtList];
                }
                // Viewing an existing account: the editors are locked, Save becomes "Edit" and
                // Cancel becomes "Delete", while the activity period, year and criteria controls
                // stay usable.
                if (IsOnEdit)
                {
                    // This runs before selectedCode is copied into txtAcc, so the transaction
                    // check inside EnableDisableControl uses whatever account txtAcc held at this
                    // point.
                    EnableDisableControl(false);
                    txtEnterPassword.Enabled = false;
                    txtBnkEnterPass.Enabled = false;
                    chkShwBnkDocPass.Enabled = false;
                    chkShwDocPass.Enabled = false;

                    // selectedCode is used once and then emptied, so a later load does not jump
                    // back to the same account.
                    if (selectedCode != "")
                    {
                        txtAcc.Text = selectedCode;
                        AccCode = txtAcc.Text;
                        firstAccount = selectedCode;

                        selectedCode = "";
                    }
                    txtName.Enabled = false;
                    btnSave.Text = "Edit";
                    btnCancel.Enabled = false;
                    btnCancel.Text = "Delete";
                    btnCancel.Enabled = true;
                    cboPeriod.Enabled = true;
                    cboYear.Enabled = true;
                    chkAllYears.Enabled = true;
                    chkShowDeleted.Enabled = true;
                    btnCriteria.Enabled = true;
                    btnRemittancePrint.Enabled = true;
                    grdvwActivity.OptionsBehavior.Editable = true;
                }
                else
                {
                    // Entering a new account: the account currently shown is remembered in
                    // firstAccount before the boxes are blanked.
                    if (txtAcc.Text.Trim() != "")
                    {
                        firstAccount = txtAcc.Text;

                        txtAcc.Text = "";
                        txtName.Text = "";
                    }
                    // txtAcc is set before EnableDisableControl(true), so its transaction check
                    // looks at OtherFormAccNo.
                    txtAcc.Text = OtherFormAccNo;
                    btnAccSearch.Enabled = false;
                    EnableDisableControl(true);
                    btnAdd.Enabled = false;
                    loadSpecialPrice();
                    txtEnterPassword.Enabled = false;
                    chkShwDocPass.Enabled = false;
                }

                SetCurrency();
                addCurrencySymbol();

                // With 2 places the mask below becomes "N2", so a value such as 1234.5 is shown
                // with two decimals using the separators of CurrCulture.
                CurrencyDecimalPlaces = 2;

                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "N" + CurrencyDecimalPlaces.ToString();
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Digits only, up to 8 of them, for an integer-only grid column.
                repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                repositoryItemTextEdit3.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit3.Mask.EditMask = "[0-9]*";
                repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit3.MaxLength = 8;

                // The pattern accepts day/month/year with optional leading zeros on day and month
                // and a two- or four-digit year; a cleared cell is stored as DBNull rather than a
                // default date.
                repositoryItemTextEdit4 = new RepositoryItemDateEdit();
                repositoryItemTextEdit4.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                repositoryItemTextEdit4.Mask.EditMask = @"([012]?[1-9]|[123]0|31)/(0?[1-9]|1[012])/([123][0-9])?[0-9][0-9]";
                repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = true;
                repositoryItemTextEdit4.NullDate = DBNull.Value;

                repositoryItemTextEdit5 = new RepositoryItemTextEdit();
                repositoryItemTextEdit5.Mask.Culture = CurrCulture;
                repositoryItemTextEdit5.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit5.Mask.EditMask = "N2";
                repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = true;

                // Same as the N2 editor but with four decimal places.
                repositoryItemTextEdit6 = new RepositoryItemTextEdit();
                repositoryItemTextEdit6.Mask.Culture = CurrCulture;
                repositoryItemTextEdit6.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit6.Mask.EditMask = "N4";
                repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = true;

                // All money boxes take CurrCulture so their group and decimal separators match the
                // grid editors above.
                txtcreditLimit.Properties.Mask.Culture = CurrCulture;
                txtDisc.Properties.Mask.Culture = CurrCulture;
                txtSettlDisc.Properties.Mask.Culture = CurrCulture;
                txtTurnoverLastYr.Properties.Mask.Culture = CurrCulture;
                txtTurnoverThisYr.Properties.Mask.Culture = CurrCulture;
                txtBalance.Properties.Mask.Culture = CurrCulture;
                txtHostCurrBal.Properties.Mask.Culture = CurrCulture;

                txtActivityBalance.Properties.Mask.Culture = CurrCulture;
                txtActivityCrLimit.Properties.Mask.Culture = CurrCulture;
                txtActivityTurnLastYr.Properties.Mask.Culture = CurrCulture;
                txtActivityTurnThisYr.Properties.Mask.Culture = CurrCulture;

                reloadLayout(true);
                FCBalanceAging();
            }
            catch (Exception ex)
            {
                // Any failure during load, including an empty options table, is reported with the
                // full exception text; the form stays open in whatever state it reached.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form." + ex.ToString(), GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Enables or disables one control depending on its type; controls that match none of the
        /// tested types are left unchanged.
        /// </summary>
        private void checkControl(object ctrl, bool isEnabled)
        {
            try
            {
                DevExpress.XtraEditors.TextEdit txtCurCtrl = default(DevExpress.XtraEditors.TextEdit);
                DevExpress.XtraEditors.CheckEdit chkCur = default(DevExpress.XtraEditors.CheckEdit);
                DevExpress.XtraEditors.SimpleButton sbt = default(DevExpress.XtraEditors.SimpleButton);

                // CheckEdit is tested first because it is not a TextEdit; the order of these type
                // tests decides which branch a control takes.
                if (ctrl is DevExpress.XtraEditors.CheckEdit)
                {
                    chkCur = (DevExpress.XtraEditors.CheckEdit)ctrl;

                    if (chkCur != null)
                    {
                        if (chkCur.Name != "chkAllYears" || chkCur.Name != "chkShowDeleted" || chkCur.Name != "chkBnkDocPass" || chkCur.Name != "chkPass" || chkCur.Name != "chkShwDocPass" || chkCur.Name != "chkShwBnkDocPass" || chkCur.Name != "chkBankSendByEmail")
                        {
                            chkCur.Enabled = isEnabled;
                        }
                    }
                }
                else if (ctrl is DevExpress.XtraEditors.TextEdit)
                {
                    txtCurCtrl = (DevExpress.XtraEditors.TextEdit)ctrl;
                    if (txtCurCtrl.Name != "txtEmailId" || txtCurCtrl.Name != "txtCCemailId" || txtCurCtrl.Name != "txtBankEamilId" || txtCurCtrl.Name != "txtBankCCemalId")
                    {
                        txtCurCtrl.Enabled = isEnabled;
                    }
                }
                else if (ctrl is DevExpress.XtraEditors.SimpleButton)
                {
                    sbt = (DevExpress.XtraEditors.SimpleButton)ctrl;
                    if (sbt != null)
                    {
                        // The remittance print button is never set from isEnabled; both inner
                        // branches reassign the value it already has, so it keeps its current
                        // state.
                        if (sbt.Name != "btnRemittancePrint")
                        {
                            sbt.Enabled = isEnabled;
                        }
                        else if (btnRemittancePrint.Enabled)
                        {
                            btnRemittancePrint.Enabled = true;
                        }
                        else
                        {
                            btnRemittancePrint.Enabled = false;
                        }
                    }
                }
                else
                {
                    if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                    {
                        ((DevExpress.XtraEditors.ComboBoxEdit)ctrl).Enabled = isEnabled;
                    }

                }
            }
            catch (Exception)
            {
                // A bare throw passes the exception to the caller with its original stack trace.
                throw;
            }
        }
        /// <summary>
        /// Applies isEditing to every child of the listed containers through checkControl, then
        /// overrides particular fields whose state must not simply follow the mode. Only direct
        /// children are visited, so controls nested deeper inside these containers are not reached
        /// by the loops.
        /// </summary>
        private void EnableDisableControl(bool isEditing)
        {
            try
            {
                object ctrl = null;

                foreach (object ctrl_loopVariable in xtraTabPageMain.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }

                foreach (object ctrl_loopVariable in xtraTabPageMemoCon.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }

                foreach (object ctrl_loopVariable in xtraTabPageBank.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in xtraTabPageMemoCon.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl1.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl2.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl3.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl4.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl5.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl6.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl9.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in panelControl10.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in groupControl1.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                foreach (object ctrl_loopVariable in groupControl10.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    checkControl(ctrl, isEditing);
                }
                // The activity filter controls are switched back on after the bulk pass, so they
                // work in both view and edit mode.
                cboPeriod.Enabled = true;
                cboYear.Enabled = true;
                if (isEditing == true)
                {
                    // When editing, the bank detail fields can be typed in only while "pay by
                    // BACS" is ticked; in view mode they stay as the bulk pass left them.
                    txtBOBS.Enabled = txtBankAccNo.Enabled = txtSortcode.Enabled = txtExtraRef.Enabled = chkPayByBacs.Checked;
                }
                btnCriteria.Enabled = true;

                // Balances and turnovers are always read-only, whatever the mode.
                txtActivityBalance.Enabled = false;
                txtActivityCrLimit.Enabled = false;
                txtActivityTurnLastYr.Enabled = false;
                txtActivityTurnThisYr.Enabled = false;


                txtBalance.Enabled = txtHostCurrBal.Enabled = false;
                txtTurnoverLastYr.Enabled = txtTurnoverThisYr.Enabled = false;
                // Record navigation and Find work only while not editing, so the shown record
                // cannot change under unsaved input.
                buttonFirst.Enabled = !isEditing;
                buttonLast.Enabled = !isEditing;
                buttonNext.Enabled = !isEditing;
                buttonPrev.Enabled = !isEditing;
                brBtnFind.Enabled = !isEditing;

                txtName.Enabled = isEditing;
                txtNominalSalesAccDesc.Enabled = false;
                txtBankAccDesc.Enabled = false;
                txtSLDiscAccDesc.Enabled = false;
                txtSLContolAccDesc.Enabled = false;
                txtPrice.Enabled = false;
                // The different-account description is locked only for the sales-side modules.
                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    txtDiffAccDesc.Enabled = false;
                }
                grdvwSplPrice.OptionsBehavior.Editable = isEditing;

                // Apostrophes in the code are doubled so that a code containing a quote stays
                // inside the SQL string literal.
                dtTransactinExist = objUtils.getTable("select * from " + tblTranname + " where strCustCode='" + txtAcc.Text.Replace("'", "''") + "'");
                // Once the account has any transaction row, its currency can no longer be changed
                // or searched for.
                if (dtTransactinExist.Rows.Count > 0)
                {
                    txtCurrency.Enabled = btnSeacrhCurrency.Enabled = false;
                }
                // IsEditMode records the isEditing value of the most recent call.
                IsEditMode = isEditing;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Resets one control by type and returns; controls of other types fall through to the
        /// default-value block below.
        /// </summary>
        private void ClearFields(object ctrl)
        {
            try
            {
                // CheckEdit is tested before TextEdit for the same reason as in checkControl.
                if (ctrl is DevExpress.XtraEditors.CheckEdit)
                {
                    ((DevExpress.XtraEditors.CheckEdit)ctrl).Checked = false;
                    return;
                }
                else if (ctrl is DevExpress.XtraEditors.TextEdit)
                {
                    ((DevExpress.XtraEditors.TextEdit)ctrl).Text = "";
                    return;
                }
                else
                {
                    if (ctrl is DevExpress.XtraEditors.ComboBoxEdit)
                    {
                        ((DevExpress.XtraEditors.ComboBoxEdit)ctrl).Text = "";
                        return;
                    }

                }
                // Reached only for a control that is none of the tested editor types, such as a
                // label or button, so these defaults are written once for each such control the
                // loops pass in.
                txtBalance.Text = "0.00";
                txtTurnoverLastYr.Text = "0.00";
                txtTurnoverThisYr.Text = "0.00";
                txtDisc.Text = "0.00";
                txtSettlDisc.Text = "0.00";
                txtCreditDays.Text = "0";
                // Clearing the data source empties the activity grid.
                grdActivity.DataSource = null;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Blanks the editors in each listed container, including panelControl7, which
        /// EnableDisableControl does not visit. Each container is handled in turn, and an exception
        /// from ClearFields stops the remaining ones.
        /// </summary>
        private void ClearText()
        {
            try
            {
                object ctrl = null;
                foreach (object ctrl_loopVariable in panelControl1.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl2.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl3.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl4.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl5.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl6.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl7.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl9.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in panelControl10.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in groupControl1.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in groupControl10.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in xtraTabPageMain.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
                foreach (object ctrl_loopVariable in xtraTabPageMemoCon.Controls)
                {
                    ctrl = ctrl_loopVariable;
                    ClearFields(ctrl);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
