/*
 * Sets up and drives the ledger options form: it relabels controls for the sales ledger, shows the
 * analysis lookup combos named in the nominal ledger options row, fills them with lookup choices
 * that depend on GlobalVeriables.ModuleType, and switches the editable controls of one tab page
 * and many panels and group boxes on or off together. The account and country pickers set a static
 * flag on SearchProduct, show it as a dialog, read the picked code and description back from
 * GlobalVeriables.dorrevikAttachmentCode and dorrevikAttachmentDesc, then clear those globals and
 * the flag so the next search starts empty. The integrate-nominal-ledger check box either blanks
 * the six account code boxes or reloads them from the first row of dtSLPLOption, resolving each
 * account name through dtAccMaster. Several methods read row 0 of dtNLOption or dtSLPLOption, so
 * those tables must already hold at least one row when the methods run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FastReport;
using FastReport.Export.Pdf;
using ZalmeNia.DataAccess;
using ZalmeNia.Properties;
namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLOptions : XtraForm
    {
        /// <summary>
        /// Method for set control.
        /// </summary>
        void setSLControls()
        {
            // Switches the form to its sales ledger layout by hiding two tab pages and showing the
            // statement message, batch id, discount type and include-email controls together with
            // their labels.
            try
            {
                this.Text = "Sales Ledger Options";
                xtraTabPage7.PageVisible = false;
                xtraTabPage6.PageVisible = false;
                lblStatMsg.Visible = txtStmMessage.Visible = lblBatchId.Visible = txtBatchId.Visible = cboDiscountType.Visible = lblDiscType.Visible = chkInEmailCust.Visible = lblIncEmailCust.Visible = true;
                // Only the captions of the control and discount account labels change here; the
                // text boxes they describe keep their names and bindings.
                lblControlAcc.Text = "S/L Control ( Debtors ) A/c :";
                lblDiscAcc.Text = "S/L Discount A/c. :";
            }
            catch (Exception ex)
            {
                // A bare throw rethrows the same exception with its stack trace intact, so the
                // calling code's handler reports it; the helper methods below follow the same
                // pattern.
                throw;
            }
        }
        /// <summary>
        /// Method to display NL Account lookup description
        /// </summary>
        void setNLAccountLabel()
        {
            try
            {
                // Each of the three analysis descriptions in row 0 of dtNLOption governs one combo
                // and its label. A blank or whitespace-only description, or a DBNull one (which
                // turns into an empty string), leaves that pair's visibility as it was. A
                // non-blank one shows the pair and uses the trimmed description as the label, so a
                // description of "Region" shows cboSec with the caption "Region".
                if (dtNLOption.Rows[0]["strNlAnalDesc1"].ToString().Trim() != "")
                {
                    cboPrimary.Visible = lblNLAccLookup1.Visible = true;
                    lblNLAccLookup1.Text = dtNLOption.Rows[0]["strNlAnalDesc1"].ToString().Trim();
                }
                if (dtNLOption.Rows[0]["strNlAnalDesc2"].ToString().Trim() != "")
                {
                    cboSec.Visible = lblNLAccLookup2.Visible = true;
                    lblNLAccLookup2.Text = dtNLOption.Rows[0]["strNlAnalDesc2"].ToString().Trim();
                }
                if (dtNLOption.Rows[0]["strNlAnalDesc3"].ToString().Trim() != "")
                {
                    cboTer.Visible = lblNLAccLookup3.Visible = true;
                    lblNLAccLookup3.Text = dtNLOption.Rows[0]["strNlAnalDesc3"].ToString().Trim();
                }
                // The combos are filled after their visibility is decided; FillNLAccCombo fills
                // all four whether or not they are visible.
                FillNLAccCombo();
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Method to fill NL option combo
        /// </summary>
        void FillNLAccCombo()
        {
            try
            {
                // The local analysis name from row 0 of dtSLPLOption becomes part of the first
                // choice, giving "Lookup " followed by the name.
                string localAnalName = dtSLPLOption.Rows[0]["strLocalAnalName"].ToString().Trim();
                // When txtsecondary holds text, its trimmed text replaces the stored name and all
                // four combos are cleared first, so this call replaces their lists. When it is
                // empty nothing is cleared, and AddRange appends to whatever items the combos
                // already hold.
                if (txtsecondary.Text != "") { localAnalName = txtsecondary.Text.Trim(); comboNLAccount.Properties.Items.Clear(); cboPrimary.Properties.Items.Clear(); cboSec.Properties.Items.Clear(); cboTer.Properties.Items.Clear(); }
                // The same array is added to all four combos, so an index means the same choice in
                // each of them; index 3 is "At Invoice Entry Time" in both modules. Any module
                // type other than "PL" or "SL" leaves the combos unchanged.
                if (GlobalVeriables.ModuleType == "PL")
                {
                    // The purchase ledger gets four choices, and index 2 refers to supplier
                    // classification.
                    object[] objectArrayPL = new object[] { "Lookup " + localAnalName, "Lookup Product Group", "Lookup Supplier Classification", "At Invoice Entry Time" };
                    comboNLAccount.Properties.Items.AddRange(objectArrayPL);
                    cboPrimary.Properties.Items.AddRange(objectArrayPL);
                    cboSec.Properties.Items.AddRange(objectArrayPL);
                    cboTer.Properties.Items.AddRange(objectArrayPL);
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    // The sales ledger gets the same first four positions, with customer
                    // classification at index 2, plus a fifth choice at index 4 that the purchase
                    // ledger list lacks.
                    object[] objectArraySL = new object[] { "Lookup " + localAnalName, "Lookup Product Group", "Lookup Customer Classification", "At Invoice Entry Time", "NL Integration from Stock" };
                    comboNLAccount.Properties.Items.AddRange(objectArraySL);
                    cboPrimary.Properties.Items.AddRange(objectArraySL);
                    cboSec.Properties.Items.AddRange(objectArraySL);
                    cboTer.Properties.Items.AddRange(objectArraySL);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Method used to enable and disable controls
        /// </summary>
        /// <param name="flg"></param>
        void EnableDisableControl(bool flg)
        {
            // Each loop walks only the direct children of one container and hands each of them to
            // checkControl; a control nested inside a child container is reached only when that
            // container is itself in the list.
            object ctrl = new object();
            foreach (object ctrl_loopVariable in xtraTabPage1.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl1.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl2.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl3.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl4.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl5.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl6.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl7.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl8.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl9.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl10.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl11.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in panelControl12.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl1.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl2.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl3.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl4.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl6.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl8.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl7.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl9.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl10.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            foreach (object ctrl_loopVariable in groupControl3.Controls) { ctrl = ctrl_loopVariable; checkControl(ctrl, flg); }
            // The Cancel button follows the flag directly.
            btnCancel.Enabled = flg;
            // When enabling, the dependent controls are re-derived from their governing check
            // boxes, even where the loops above enabled them. For example, with flg true and
            // ckbreqanal unticked, ckbboth, ckbprimary, ckbsecondary and ckbderivefrompgr all end
            // up disabled.
            if (flg == true)
            {
                panelControl12.Visible = checkIntegrateNominalLedger.Checked;
                groupControl7.Enabled = checkIntegrateNominalLedger.Checked;
                txtComCountryCode.Enabled = btnCountry.Enabled = chkUseECVATFacilities.Checked;
                ckbboth.Enabled = ckbprimary.Enabled = ckbsecondary.Enabled = ckbderivefrompgr.Enabled = ckbreqanal.Checked;

                // fIsReqMultiCur in row 0 of dtNLOption decides whether the forex fluctuation
                // account box and its picker can be used; Convert.ToBoolean throws on DBNull, so
                // the column must hold a value.
                if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
                {

                    txtForexFlucAcc.Enabled = btnForexFlucAcc.Enabled = true;
                    cmbExchangerateForeignCurrency.Visible = lblExchRate.Visible = true;

                }
                else
                {
                    txtForexFlucAcc.Enabled = btnForexFlucAcc.Enabled = false;
                }
            }
            // This check runs whatever the flag, so in multi-currency mode the exchange rate combo
            // and label stay visible even while the form is disabled; otherwise their visibility
            // is left as it was.
            if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]) == true)
            {
                cmbExchangerateForeignCurrency.Visible = lblExchRate.Visible = true;

            }
            // Stationery index 0 hides the layout, font and paper buttons, and any other index
            // shows them; this sets visibility, not Enabled, so it does not depend on flg.
            if (comboStationeryTypes.SelectedIndex == 0)
            {
                btnEditLayoutStat.Visible = btnSetFontStat.Visible = btnSetPaperState.Visible = false;
            }
            else
            {
                btnEditLayoutStat.Visible = btnSetFontStat.Visible = btnSetPaperState.Visible = true;
            }
            // The six account description boxes are disabled in both modes, and this runs after
            // the loops, so any enabling the loops did to them is undone; their text is set by
            // BindNLAccData and by the account picker.
            txtPLControlAccDesc.Enabled = txtPLDiscountAccDesc.Enabled = txtVATAccDesc.Enabled = txtForexFlucAccDes.Enabled = txtDefaultBankAccDesc.Enabled = txtDefaultCashAccDes.Enabled = false;
            // Cheque/remittance index 0 shows only the edit remittance button; any other index
            // hides it and shows the layout, font and paper size buttons instead.
            if (cboChqRemm.SelectedIndex == 0)
            {
                btnEditRemittance.Visible = true;
                btnEditLayoutChqRemm.Visible = btnSetFontChqRemm.Visible = btnSetPaperSizeChqRemm.Visible = false;
            }
            else
            {
                btnEditRemittance.Visible = false;
                btnEditLayoutChqRemm.Visible = btnSetFontChqRemm.Visible = btnSetPaperSizeChqRemm.Visible = true;
            }
        }
        /// <summary>
        /// Method used to ckeck control type and enable/disable.
        /// </summary>
        /// <param name="ctrl"></param>
        /// <param name="blnFlag"></param>
        void checkControl(object ctrl, bool blnFlag)
        {
            try
            {
                // Only these six control types are touched; labels and any other type keep their
                // Enabled state. Each branch does the same thing, so a control that matches more
                // than one type ends with the same result whichever branch handles it.
                if (ctrl is CheckEdit)
                {
                    (((CheckEdit)ctrl)).Enabled = blnFlag;
                }
                else if (ctrl is CheckBox)
                {
                    (((CheckBox)ctrl)).Enabled = blnFlag;
                }
                else if (ctrl is TextBox)
                {
                    (((TextBox)ctrl)).Enabled = blnFlag;
                }
                else if (ctrl is TextEdit)
                {
                    (((TextEdit)ctrl)).Enabled = blnFlag;
                }
                else if (ctrl is SimpleButton)
                {
                    (((SimpleButton)ctrl)).Enabled = blnFlag;
                }
                else if (ctrl is ComboBoxEdit)
                {
                    (((ComboBoxEdit)ctrl)).Enabled = blnFlag;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #region Event

        private void btnCountry_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, even when the search fails.
                Cursor.Current = Cursors.WaitCursor;
                // The country flag is set before SearchProduct is constructed and is reset below,
                // so it does not stay set after this search.
                SearchProduct.IsCountry = true;
                SearchProduct spObj = new SearchProduct();
                spObj.ShowDialog();
                // Only a non-empty code replaces the text box, so an empty or null result leaves
                // the current country code unchanged.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    txtComCountryCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The shared search globals are cleared after they are read, so a later search
                // does not pick up this result.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCountry = false;
                // Focus moves on to the VAT registration number.
                txtVATRegNo.Focus();

            }
            catch (Exception ex)
            {
                // The error is shown to the user rather than rethrown, so it does not escape the
                // click event.
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtComCountryCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank code is accepted without checking; only non-blank text is validated.
                if (txtComCountryCode.Text.Trim() != "")
                {
                    // The code is checked against tblCountryMaster, with each single quote doubled
                    // so that the entered text stays inside the SQL string literal.
                    if (!objSLPLProp.IsExist("select strCountryCode from tblCountryMaster where strCountryCode='" + txtComCountryCode.Text.Replace("'", "''") + "'"))
                    {
                        XtraMessageBox.Show("country code does not exist.", GlobalVeriables.CompanyName);
                        // The unknown code is cleared and the country picker is opened again;
                        // because the picker writes only a non-empty result, the box stays blank
                        // if nothing is picked.
                        txtComCountryCode.Text = "";
                        btnCountry_Click(sender, e);
                    }

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching country code.", GlobalVeriables.CompanyName);
            }
        }
        void CheckState(object sender, System.EventArgs e)
        {
            try
            {
                // The sender must be a CheckEdit, or the cast throws and the exception is
                // rethrown. The caption then shows "Yes" or "No" to match the checked state.
                CheckEdit chkChecked = (CheckEdit)sender;
                if (chkChecked.Checked)
                {
                    chkChecked.Text = "Yes";
                }
                else
                {
                    chkChecked.Text = "No";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void chkUseECVATFacilities_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The company country code box and its picker can be used only while EC VAT
                // facilities are ticked.
                this.txtComCountryCode.Enabled = this.btnCountry.Enabled = chkUseECVATFacilities.Checked;
                CheckState(sender, e);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void checkIntegrateNominalLedger_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                panelControl12.Visible = checkIntegrateNominalLedger.Checked;
                // Unticking blanks all six account codes. Ticking reloads them from row 0 of
                // dtSLPLOption through BindNLAccData, which replaces any codes typed since that
                // row was loaded.
                if (!checkIntegrateNominalLedger.Checked)
                {
                    txtPLControlAcc.Text = txtDefaultBankAcc.Text = txtDefaultCashAcc.Text = txVATAcc.Text = txtForexFlucAcc.Text = txtPLDiscountAcc.Text = "";

                }
                else
                {
                    BindNLAccData();
                }
                // The account group box follows the check box only while the save button's caption
                // is "Save"; with any other caption its Enabled state is left as it was.
                if (btnSave.Text == "Save")
                {
                    groupControl7.Enabled = checkIntegrateNominalLedger.Checked;
                }
                // After unticking, every code is blank, so all six descriptions are cleared. After
                // ticking, only descriptions whose reloaded code is empty are cleared, which
                // covers the case where dtAccMaster is empty and BindNLAccData set no
                // descriptions.
                ClearAccountDesc();
                CheckState(sender, e);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while binding data.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Method to bind nl account data
        /// </summary>
        void BindNLAccData()
        {
            try
            {
                // All six codes come from row 0 of dtSLPLOption and are trimmed, so a DBNull
                // column gives an empty code.
                txtPLControlAcc.Text = dtSLPLOption.Rows[0]["strNLControlCode"].ToString().Trim();
                txtPLDiscountAcc.Text = dtSLPLOption.Rows[0]["strNLSetlDiscCode"].ToString().Trim();
                txVATAcc.Text = dtSLPLOption.Rows[0]["strNLVATCode"].ToString().Trim();
                txtDefaultBankAcc.Text = dtSLPLOption.Rows[0]["strNLBankCode"].ToString().Trim();
                txtDefaultCashAcc.Text = dtSLPLOption.Rows[0]["strNLCashCode"].ToString().Trim();
                txtForexFlucAcc.Text = dtSLPLOption.Rows[0]["strNLForexFluctCode"].ToString().Trim();
                // When dtAccMaster has no rows, the six description boxes keep their current text.
                if (dtAccMaster.Rows.Count > 0)
                {
                    DataRow[] rowFilter = null;
                    // Each code is looked up with a DataTable.Select filter on strNLAccCode, and
                    // the trimmed strNLAccName of the first match becomes the description. For
                    // example, a code "4000" matching an account named "Sales" gives the
                    // description "Sales", and a code with no match gives an empty description.
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txtPLControlAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {
                        txtPLControlAccDesc.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtPLControlAccDesc.Text = "";
                    }
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txtDefaultBankAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {
                        txtDefaultBankAccDesc.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtDefaultBankAccDesc.Text = "";
                    }
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txtDefaultCashAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {
                        txtDefaultCashAccDes.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtDefaultCashAccDes.Text = "";
                    }
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txVATAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {
                        txtVATAccDesc.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtVATAccDesc.Text = "";
                    }
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txtForexFlucAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {
                        txtForexFlucAccDes.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtForexFlucAccDes.Text = "";
                    }
                    rowFilter = dtAccMaster.Select("strNLAccCode='" + txtPLDiscountAcc.Text + "'");
                    if (rowFilter != null && rowFilter.Length > 0)
                    {

                        txtPLDiscountAccDesc.Text = rowFilter[0]["strNLAccName"].ToString().Trim();
                    }
                    else
                    {
                        txtPLDiscountAccDesc.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Method to clear Account description text box
        /// </summary>
        void ClearAccountDesc()
        {
            try
            {
                // Descriptions are only ever blanked here, never filled; a description whose code
                // is non-empty keeps its current text.
                if (txtPLControlAcc.Text == "")
                {
                    txtPLControlAccDesc.Text = "";
                }
                if (txtDefaultBankAcc.Text == "")
                {
                    txtDefaultBankAccDesc.Text = "";
                }
                if (txtDefaultCashAcc.Text == "")
                {
                    txtDefaultCashAccDes.Text = "";
                }
                if (txVATAcc.Text == "")
                {
                    txtVATAccDesc.Text = "";
                }
                if (txtForexFlucAcc.Text == "")
                {
                    txtForexFlucAccDes.Text = "";
                }
                if (txtPLDiscountAcc.Text == "")
                {
                    txtPLDiscountAccDesc.Text = "";
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void btnPLControlAcc_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // One handler serves the six account buttons and chooses the target boxes by the
                // sender's Name, so clicking btnVATAcc fills txVATAcc and txtVATAccDesc. A sender
                // with any other name fills nothing, but the globals are still cleared.
                Control currCtrl = (Control)sender;
                // The account flag is set before SearchProduct is constructed and is reset after
                // the results are read.
                SearchProduct.IsNLAccount = true;
                SearchProduct spObj = new SearchProduct();
                spObj.ShowDialog();
                if (currCtrl.Name == "btnPLControlAcc")
                {
                    // The code and the description are applied separately, each only when
                    // non-empty, so a result with a code but no description updates the code and
                    // leaves the old description in place.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtPLControlAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtPLControlAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (currCtrl.Name == "btnPLDiscountAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtPLDiscountAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtPLDiscountAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (currCtrl.Name == "btnVATAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txVATAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtVATAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (currCtrl.Name == "btnDefaultBankAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtDefaultBankAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtDefaultBankAccDesc.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (currCtrl.Name == "btnDefaultCashAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtDefaultCashAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtDefaultCashAccDes.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                if (currCtrl.Name == "btnForexFlucAcc")
                {
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        txtForexFlucAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                    }
                    if (GlobalVeriables.dorrevikAttachmentDesc != "" && GlobalVeriables.dorrevikAttachmentDesc != null)
                    {
                        txtForexFlucAccDes.Text = GlobalVeriables.dorrevikAttachmentDesc;
                    }
                }
                // The shared globals are cleared and the flag is reset after every search, so the
                // next picker opened starts without this result.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                // Failures are reported in a message instead of propagating from the click event,
                // and the finally block restores the cursor.
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
