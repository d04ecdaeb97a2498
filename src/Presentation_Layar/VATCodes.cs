/*
 * Maintains VAT code records in tblVatMaster through one WinForms screen: browsing stored codes,
 * adding, editing, deleting and picking a code through a search dialog. On load, the list of codes
 * is bound to the code box through a CurrencyManager. Moving its position changes the box text,
 * and TextChanged then loads that record into the detail fields with BindData. The Edit/Save and
 * Cancel/Delete buttons change their captions to switch mode, and the handlers branch on those
 * captions together with IsOnAdding. When another form opens this one with IsOtherForm set, it
 * starts straight in add mode. After a save it reports back through the static IsAccAdded and
 * GlobalVeriables.searchItem, then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class VATCodes : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in VATCodes_Load and Update_CurrencyManager from the code box's binding to
        /// dtList. It stays null if the list was empty or the form opened with IsOtherForm, so the
        /// navigation handlers would throw and show their error message.
        /// </summary>
        CurrencyManager objCurMng;
        DataTable dtSLOption = new DataTable();
        NLAccountList objNLProp = new NLAccountList();
       /// <summary>
       /// IsOnAdding is true while a new record is being entered and stays true after a save in add
       /// mode. Code holds the last code loaded or left in the code box, and Prev/Next use it to
       /// find the current row in dtList.
       /// </summary>
       bool IsOnAdding; string Code = "";
        /// <summary>
        /// All VAT master rows, reloaded after each save or delete; the row order here is the order
        /// navigation walks.
        /// </summary>
        DataTable dtList = new DataTable();
        AllSetUp objAnalProp = new AllSetUp();
        Utils objUtils = new Utils();
        /// <summary>
        /// Set only around the delete in btnCancel_Click so that Update_CurrencyManager steps back
        /// one row instead of keeping the old position.
        /// </summary>
        bool isDelete;
        Int32 intCodelenght;
        /// <summary>
        /// OtherFormAccNo is the code an opening form wants created. IsAccAdded is static, so the
        /// caller reads it after this form closes to learn whether that code was saved.
        /// </summary>
        public String OtherFormAccNo; public static bool IsAccAdded;
        public bool IsOtherForm;
        /// <summary>
        /// Copied from tblSLOptions.fIsUseECVat on load; zero keeps the Type combo disabled in
        /// every mode.
        /// </summary>
        int fisEC;
        /// <summary>
        /// Static, so it mirrors the checkbox of whichever VATCodes instance changed it last.
        /// </summary>
        public static bool IsExcludeFromVAT;

        public VATCodes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the code list and option flag, then either enters add mode for a calling form or
        /// binds navigation to the first stored code.
        /// </summary>
        private void VATCodes_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Replaces the designer's one-character limit on the code box with intCodelenght.
                txtCode.Properties.MaxLength= intCodelenght;
                dtList = objAnalProp.getMasterData(string.Empty, "tblVatMaster", "strVATCode");
                DataTable dt = objUtils.getTable("select fIsUseECVat from tblSLOptions");
                // An empty or missing option value leaves fisEC at its default of zero, so EC
                // behaviour is off.
                if (dt.Rows.Count > 0 && dt.Rows[0]["fIsUseECVat"].ToString() != "")
                    fisEC = Convert.ToInt16(dt.Rows[0]["fIsUseECVat"]);

                if (fisEC == 0)
                    cobType.Enabled = false;

                // A calling form gets an empty add screen with its requested code filled in.
                // Setting the text while IsOnAdding is true makes TextChanged skip the lookup.
                if (IsOtherForm)
                {
                    btnAdd_Click(sender, e);
                    txtCode.Text = OtherFormAccNo;
                }

                else if (dtList != null && dtList.Rows.Count > 0)
                {
                    txtCode.DataBindings.Clear();
                    // DataSourceUpdateMode.Never means typing in the box never writes back into
                    // dtList; the binding only pushes row values into the box as the position
                    // moves.
                    txtCode.DataBindings.Add("Text", dtList, "strVATCode", false, DataSourceUpdateMode.Never);
                    objCurMng = (CurrencyManager)txtCode.BindingContext[dtList];

                    EnableDisable(false);
                    // Binding starts at position 0, so First and Prev have nowhere to go.
                    buttonFirst.Enabled = buttonPrev.Enabled = false;
                    btnCancel.Text = "Delete";
                }
                if (GlobalVeriables.gstrHostCurCode == "KES")
                {
                    txtKenyaVAT3Box.Visible = lblKenVAT3.Visible = true;
                }
                else
                {
                    txtKenyaVAT3Box.Visible = lblKenVAT3.Visible = false;
                }
                // Indices 1, 3, 5, 6 and 7 are the types that carry an EC VAT rate, matching the
                // set used in cobType_SelectedIndexChanged.
                if (cobType.SelectedIndex == 1 || cobType.SelectedIndex == 3 ||
                    cobType.SelectedIndex == 5 || cobType.SelectedIndex == 6
                    || cobType.SelectedIndex == 7)
                {
                    lblECVatRate.Visible = txtECVatRate.Visible = true;
                }
                else
                {
                    lblECVatRate.Visible = txtECVatRate.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.",GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// flg true puts the form in edit mode and false in browse mode. Navigation, the code box
        /// and search work only while browsing, the detail fields only while editing, and the
        /// Cancel button doubles as Delete while browsing.
        /// </summary>
        public void EnableDisable(bool flg)
        {
            buttonFirst.Enabled = !flg;
            buttonLast.Enabled = !flg;
            buttonNext.Enabled = !flg;
            buttonPrev.Enabled = !flg;
            txtCode.Enabled = !flg;
            btnSearchCode.Enabled = !flg;

            if (!flg) btnCancel.Text = "Delete";
            else btnCancel.Text = "Cancel";
            if (flg)
            {
                // The caption was set to Cancel just above, so this branch runs whenever fisEC is
                // non-zero and enables the sales list field whatever the type. The else branch
                // runs only when fisEC is zero.
                if (btnCancel.Text == "Cancel" && fisEC != 0)
                {
                    cobType.Enabled = true;
                    txtSalesListIndicator.Enabled = true;
                }
                else
                {
                    // Index 1 is EC Goods, the one type that uses a sales list indicator.
                    if (cobType.SelectedIndex == 1)
                    {
                        txtSalesListIndicator.Enabled = true;
                    }
                    else
                    {
                        txtSalesListIndicator.Enabled = false;
                    }
                    if (fisEC == 0)
                    {
                        cobType.Enabled = false;
                    }
                    else { cobType.Enabled = true; }
                }
            }
            else
            {
                cobType.Enabled = false;
                txtSalesListIndicator.Enabled = false;
            }
          
            // All the detail editors follow edit mode together; cobType and the sales list field
            // were handled above because they also depend on fisEC and the type.
            ckbExFromVAT.Enabled = txtECVatRate.Enabled = txtDes.Enabled = txtRate1.Enabled = txtRate2.Enabled = txtKenyaVAT3Box.Enabled = daterate2EffFrom.Enabled = flg;
        }

        /// <summary>
        /// Also called from VATCodes_Load and txtCode_Leave, and again after each save in add mode
        /// to start the next entry.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                IsOnAdding = true;
                ClearField();
                EnableDisable(true);
                // EnableDisable(true) disables the code box, so it is re-enabled here because a
                // new code has to be typed.
                txtCode.Enabled = true;
                btnCancel.Text = "Cancel";
                btnEdit.Text = "Save";
                btnAdd.Enabled = false;
                if (GlobalVeriables.gstrHostCurCode == "KES")
                {
                    txtKenyaVAT3Box.Visible = lblKenVAT3.Visible = true;
                }
                else
                {
                    txtKenyaVAT3Box.Visible = lblKenVAT3.Visible = false;
                }

                txtCode.Focus();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding VAT code.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Resets every detail field to its blank or zero default. Setting cobType to index 0 can
        /// fire cobType_SelectedIndexChanged, which also resets the EC rate and exclude box.
        /// </summary>
        private void ClearField()
        {
            try
            {
                  txtSalesListIndicator.Text = ""; txtRate2.Text = "0.00";txtRate1.Text = "0.00";
                  txtKenyaVAT3Box.Text = ""; txtDes.Text = "";txtCode.Text = "";
                  ckbExFromVAT.Checked = false; txtECVatRate.Text = "0.00";
                  cobType.SelectedIndex = 0;daterate2EffFrom.Text = "";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads one record from the database by code and copies its columns into the editors.
        /// Nothing changes if the code has no row.
        /// </summary>
        private void BindData(String strCode)
        {
            try
            {
                DataTable dt = objAnalProp.getMasterData(strCode, "tblVatMaster", "strVATCode");
                if (dt.Rows.Count > 0)
                {
                    txtRate1.Text = "0.00"; txtRate2.Text = "0.00";
                    txtDes.Text = ""; ckbExFromVAT.CheckState = CheckState.Unchecked;
                    txtKenyaVAT3Box.Text = "0.00"; txtSalesListIndicator.Text = "";
                    txtDes.Text = dt.Rows[0]["strVATDesc"].ToString();
                    txtRate1.Text = dt.Rows[0]["curVATRate1"].ToString();
                    txtRate2.Text = dt.Rows[0]["curVATRate2"].ToString();
                    daterate2EffFrom.Text = "";
                    // Rate 2's effective date stays blank when the column is null or empty.
                    if (!Information.IsDBNull(dt.Rows[0]["datVATRate2Date"]))
                        if (dt.Rows[0]["datVATRate2Date"].ToString() != "")
                            daterate2EffFrom.DateTime = Convert.ToDateTime(dt.Rows[0]["datVATRate2Date"]);
                    if (!Information.IsDBNull(dt.Rows[0]["strVATType"]) && dt.Rows[0]["strVATType"].ToString() != "")
                    { 
                        // The stored two-letter type picks the combo index, in the same order as
                        // the designer's item list and the switch in SaveCode. An unknown type
                        // leaves the current index, while null or empty selects Normal.
                        switch (dt.Rows[0]["strVATType"].ToString())
                        {
                            case "NM":
                                cobType.SelectedIndex = 0;
                                break;
                            case "EC":
                                cobType.SelectedIndex = 1;
                                break;
                            case "OT":
                                cobType.SelectedIndex = 2;
                                break;
                            case "ES":
                                cobType.SelectedIndex = 3;
                                break;
                            case "EX":
                                cobType.SelectedIndex = 4;
                                break;
                            case "EE":
                                cobType.SelectedIndex = 5;
                                break;
                            case "MC":
                                cobType.SelectedIndex = 6;
                                break;
                            case "TS":
                                cobType.SelectedIndex = 7;
                                break;
                        }
                    }
                    else
                        cobType.SelectedIndex = 0;
                    // These run after the type is set so that the stored EC rate and exclude flag
                    // replace the defaults cobType_SelectedIndexChanged just wrote. For example,
                    // an EC code stored with rate 15 shows 15, not 20.00.
                    txtSalesListIndicator.Text = dt.Rows[0]["strSaleListIndicator"].ToString();
                    txtKenyaVAT3Box.Text = dt.Rows[0]["strKenyaVAT3Box"].ToString();
                    txtECVatRate.Text = dt.Rows[0]["ECVATRate"].ToString();
                    // Convert.ToBoolean turns a numeric flag into a checked state, so 1 checks the
                    // box and 0 leaves it clear.
                    ckbExFromVAT.Checked = Convert.ToBoolean(dt.Rows[0]["fIsExclude"]);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Runs when focus leaves the code box. In add mode it rejects a code that already exists.
        /// While browsing, it offers to create a code that is not found.
        /// </summary>
        private void txtCode_Leave(object sender, EventArgs e)
        {
            try
            {
                if (IsOnAdding && txtCode.Text != "")
                {
                    String exp = "";
                    // Single quotes are doubled before the code is placed inside the SQL literal.
                    exp = "select * from tblVatMaster where strVATCode='" + txtCode.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(exp))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("VAT Code already exist.",
                                        "Add VAT code");
                        txtCode.Select();
                    }
                }
                else
                {
                    if (txtCode.Text != "")
                    {
                        if (!objNLProp.IsExist("select strVATCode from tblVatMaster where strVATCode='" +
                          txtCode.Text.Replace("'", "''") + "'"))
                        {
                            DialogResult res = XtraMessageBox.Show("VAT code  not found.\n Create New?.",
                            GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);
                            if (res == System.Windows.Forms.DialogResult.Yes)
                            {
                                // btnAdd_Click clears the code box through ClearField, so the
                                // typed code is kept here and put back afterwards.
                                String str = txtCode.Text;
                                btnAdd_Click(sender, e);
                                txtCode.Text = str;
                            }
                            else
                            {
                                txtCode.Focus();
                            }
                        }
                    }
                }
                // Recorded even when the lookup found nothing, so Prev/Next then search dtList for
                // this text.
                Code = txtCode.Text;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching VAT code.",GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// While browsing, every change to the code box, whether typed, set by search or pushed by
        /// the binding, loads the matching record if one exists. Partial or unknown codes leave the
        /// fields as they are.
        /// </summary>
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!IsOnAdding)
                {
                    String exp = "";
                    exp = "select * from tblVatMaster where strVATCode='" + txtCode.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(exp))
                    {
                        BindData(txtCode.Text);
                        Code = txtCode.Text;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Applies the per-type rules whenever the type changes: sales list only for EC Goods,
        /// exclusion only for Exempt, and the EC rate field for the EC-like types.
        /// </summary>
        private void cobType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cobType.SelectedIndex == 1)
                {
                    txtSalesListIndicator.Enabled = true;
                }
                else
                {
                    txtSalesListIndicator.Enabled = false;
                }
                if (cobType.SelectedIndex == 4)
                {
                    // Index 4 is Exempt; choosing it ticks Exclude From VAT Report, and choosing
                    // any other type clears it.
                    ckbExFromVAT.Checked = true;
                }
                else
                {
                    ckbExFromVAT.Checked = false;
                }
                if (cobType.SelectedIndex == 1 || cobType.SelectedIndex == 3 ||
                    cobType.SelectedIndex == 5 || cobType.SelectedIndex == 6
                    || cobType.SelectedIndex == 7)
                {
                    lblECVatRate.Visible = txtECVatRate.Visible = true;
                    // Each change to an EC-like type resets the EC rate to 20.00, and any other
                    // type resets it to 0.00. BindData overwrites this with the stored value
                    // afterwards.
                    txtECVatRate.Text = "20.00";
                }
                else
                {
                    lblECVatRate.Visible = txtECVatRate.Visible = false;
                    txtECVatRate.Text = "0.00";
                }
              
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// One button with three roles picked by caption and IsOnAdding: Edit enters edit mode,
        /// Save on an existing code updates it, and Save in add mode inserts the new code.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnEdit.Text == "Edit")
                {
                    EnableDisable(true);
                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                }
                else if (btnEdit.Text == "Save" && !IsOnAdding)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // A failed validation leaves the form in edit mode with focus on the missing
                    // field.
                    if (Isvalidate())
                    {
                        SaveCode();
                        EnableDisable(false);
                        btnEdit.Text = "Edit";
                        btnAdd.Enabled = true;
                        
                    }
                    Cursor.Current = Cursors.Default;
                }
                else if (IsOnAdding)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (Isvalidate())
                    {
                        SaveCode();
                        if (IsOtherForm)
                        {
                            // Reports the new code to the calling form through the static flag and
                            // GlobalVeriables.searchItem before the form closes.
                            IsAccAdded = true;
                            GlobalVeriables.searchItem = txtCode.Text;
                            this.Close();
                            this.Dispose();
                            return;
                        }
                        else
                        {
                            EnableDisable(false);
                            btnEdit.Text = "Edit";
                            btnAdd.Enabled = true;
                            txtCode.Enabled = false;
                            // The list is reloaded so the new code can be navigated to, and then
                            // add mode restarts for another entry while IsOnAdding stays true.
                            Update_CurrencyManager();
                            btnAdd_Click(sender, e);
                        }
                    }
                    Cursor.Current = Cursors.Default;
                    txtCode.Focus();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while saving details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Copies the editors into an AllSetUp object and calls updateVATMaster with IsOnAdding.
        /// Empty rate boxes are stored as 0.00.
        /// </summary>
        private void SaveCode()
        {
            try
            {
                AllSetUp objAnal = new AllSetUp();
                objAnal.strVATCode = txtCode.Text;
                objAnal.strVATDesc = txtDes.Text;
                if (txtRate1.Text != "")
                    objAnal.curVATRate1 = Convert.ToDecimal(txtRate1.Text);
                else
                    objAnal.curVATRate1 = 0.00m;
                if (txtRate2.Text != "")
                    objAnal.curVATRate2 = Convert.ToDecimal(txtRate2.Text);
                else
                    objAnal.curVATRate2 = 0.00m;
                // Without a date, datVATRate2Date keeps whatever AllSetUp starts with.
                if (daterate2EffFrom.Text != "") objAnal.datVATRate2Date = daterate2EffFrom.DateTime;
            
                // Maps the combo index back to the same two-letter type codes BindData reads; an
                // index outside 0–7 leaves strVATType unset.
                switch (cobType.SelectedIndex)
                {
                    case 0:
                        objAnal.strVATType = "NM";
                        break;
                    case 1:
                        objAnal.strVATType = "EC";
                        break;
                    case 2:
                        objAnal.strVATType = "OT";
                        break;
                    case 3:
                        objAnal.strVATType = "ES";
                        break;
                    case 4:
                        objAnal.strVATType = "EX";
                        break;
                    case 5:
                        objAnal.strVATType = "EE";
                        break;
                    case 6:
                        objAnal.strVATType = "MC";
                        break;
                    case 7:
                        objAnal.strVATType = "TS";
                        break;
                }
                objAnal.strSaleListIndicator = txtSalesListIndicator.Text;
                objAnal.strKenyaVAT3Box = txtKenyaVAT3Box.Text;
                objAnal.intRecSource = 0;
                objAnal.fIsUsed = 0;
                // True is stored as 1 and false as 0.
                objAnal.fIsExclude =Convert.ToInt32(ckbExFromVAT.Checked);
                objAnal.ECVATRate =Convert.ToDecimal(txtECVatRate.Text);
                objAnal.updateVATMaster(IsOnAdding);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reloads dtList and rebinds the code box while trying to keep the user on a sensible row.
        /// Moving the position then reloads the fields through TextChanged.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                dtList = null;
                dtList = objAnalProp.getMasterData(string.Empty, "tblVatMaster", "strVATCode");
                // -1 means there was no previous binding, so add mode starts at row 0.
                int pos = objCurMng != null ? objCurMng.Position : -1;
                if (dtList != null && dtList.Rows.Count > 0)
                {
                    txtCode.DataBindings.Clear();
                    txtCode.DataBindings.Add("Text", dtList, "strVATCode", false, DataSourceUpdateMode.Never);
                    objCurMng = (CurrencyManager)txtCode.BindingContext[dtList];
                    if (IsOnAdding)
                    {
                        if (pos < 0) objCurMng.Position = 0;
                        else objCurMng.Position = pos;
                    }
                    else if (isDelete)
                    {
                        // After a delete the position steps back one, e.g. deleting at position 3
                        // lands on 2. Deleting at position 0 stays at 0 and turns off Last and
                        // Next.
                        if ((pos - 1) < 0)
                        {
                            objCurMng.Position = 0;
                            buttonLast.Enabled = buttonNext.Enabled = false;
                        }
                        else
                            objCurMng.Position = pos - 1;
                    }
                    else
                        objCurMng.Position = pos;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Requires a non-blank code and a description. It shows a message and moves focus to the
        /// first field that fails.
        /// </summary>
        public bool Isvalidate()
        {
            if (txtCode.Text.Trim() == "")
            {
                XtraMessageBox.Show("VAT code should be entered.", GlobalVeriables.CompanyName);
                txtCode.Focus();
                return false;
            }
            // Unlike the code, the description is not trimmed, so spaces alone pass.
            if (txtDes.Text == "")
            {
                XtraMessageBox.Show("Description should be enterd.", GlobalVeriables.CompanyName);
                txtDes.Focus();
                return false;
            }
            
            return true;
        }
        #region Navigation

        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Setting the position changes the bound text, which reloads the first record
                // through txtCode_TextChanged.
                objCurMng.Position = 0;
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonPrev_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] numberfound = null;
                // The current row is found by the Code field rather than objCurMng.Position. For
                // example, if Code is in row 2, the position becomes 1. If Code matches no row,
                // numberfound[0] throws and the catch shows the error message.
                numberfound = dtList.Select("strVATCode='" + Code + "'");
                int index = dtList.Rows.IndexOf(numberfound[0]);
                objCurMng.Position = index - 1;
                // Reaching row 0 turns off First and Prev; any other row turns on all four
                // buttons.
                if (objCurMng.Position == 0)
                {
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] numberfound = null;
                numberfound = dtList.Select("strVATCode='" + Code + "'");
                int index = dtList.Rows.IndexOf(numberfound[0]);
                // With one row there is nowhere to move, so all four navigation buttons are turned
                // off.
                if (dtList.Rows.Count > 1)
                {
                    objCurMng.Position = index + 1;
                    // Landing on the last row, Count − 1, turns off Next and Last. With 5 rows,
                    // moving from index 3 to 4 does this.
                    if (objCurMng.Position == (dtList.Rows.Count - 1))
                    {
                        buttonLast.Enabled = false;
                        buttonNext.Enabled = false;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                    else
                    {
                        buttonLast.Enabled = true;
                        buttonNext.Enabled = true;
                        buttonPrev.Enabled = true;
                        buttonFirst.Enabled = true;
                    }
                }
                else
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = false;
                    buttonFirst.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void buttonLast_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An empty dtList gives position −1 here.
                objCurMng.Position = dtList.Rows.Count - 1;
                if (objCurMng.Position == (dtList.Rows.Count - 1))
                {
                    buttonLast.Enabled = false;
                    buttonNext.Enabled = false;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
                else
                {
                    buttonLast.Enabled = true;
                    buttonNext.Enabled = true;
                    buttonPrev.Enabled = true;
                    buttonFirst.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading VAT.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        /// <summary>
        /// Opens the shared search dialog in VAT-code mode and reads the chosen code back from a
        /// global value.
        /// </summary>
        private void btnSearchCode_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // This static flag tells SearchProduct to list VAT codes; it is reset to false at
                // the end.
                SearchProduct.IsVatCode = true;
                SearchProduct objPurchase = new SearchProduct();
                objPurchase.ShowDialog();
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    // Setting the text fires txtCode_TextChanged, which loads the chosen record
                    // while browsing.
                    txtCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                // The globals are cleared after each search so the next search starts empty.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsVatCode = false;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching VAT code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to the Leave event of both rate boxes, so leaving either puts 0.00 back into any
        /// rate box left empty.
        /// </summary>
        private void txtRate1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtRate1.Text == "") txtRate1.Text = "0.00";
                if (txtRate2.Text == "") txtRate2.Text = "0.00";
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close(); this.Dispose();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Caption Cancel drops an add or edit after confirmation, and caption Delete removes the
        /// current code if nothing refers to it.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (btnCancel.Text == "Cancel")
                {
                    if (IsOnAdding)
                    {
                        DialogResult result = XtraMessageBox.Show("Do you want to exit from the new entry?",
                            GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                             MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            if (IsOtherForm)
                            {
                                IsAccAdded = false; this.Close(); this.Dispose();
                            }
                            else
                            {
                                IsOnAdding = false;
                                btnAdd.Enabled = true; btnEdit.Text = "Edit";
                                EnableDisable(false);
                                Update_CurrencyManager();
                            }
                        }
                        else
                        {
                            // Answering No to leaving a new entry clears the fields and stays in
                            // add mode, putting back the calling form's code if there is one.
                            ClearField();
                            if (IsOtherForm)
                                txtCode.Text = OtherFormAccNo;
                        }
                    }
                    else
                    {
                        DialogResult result = XtraMessageBox.Show("Do you want to  ignore the changes?",
                           GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            // Discarding edits re-reads the stored record over the edited fields.
                            BindData(txtCode.Text);
                            btnAdd.Enabled = true;
                            btnEdit.Text = "Edit";
                            EnableDisable(false);
                        }
                    }
                }
                else if (btnCancel.Text == "Delete")
                {
                    Boolean IsTransfer = false;
                    // A code used in customers, invoice details, VAT summaries or the SL options
                    // cannot be deleted; the checks stop at the first table that uses it.
                    if (objAnalProp.CheckCodeInTransaction("strVatCode", "tblCustomerMaster", txtCode.Text))
                        IsTransfer = true;
                    else if (objAnalProp.CheckCodeInTransaction("strVatCode", "tblInvoiceDetail", txtCode.Text))
                        IsTransfer = true;
                    else if (objAnalProp.CheckCodeInTransaction("strVatCode", "tblVatSumm", txtCode.Text))
                        IsTransfer = true;
                    else if (objAnalProp.CheckCodeInTransaction("strNLVatCode", "tblSLOptions", txtCode.Text))
                       IsTransfer = true;
                    
                    if (IsTransfer)
                        XtraMessageBox.Show("Code exist in transaction.",
                        GlobalVeriables.CompanyName);
                    else
                    {

                        DialogResult result = XtraMessageBox.Show("Do you want to  delete the VAT '" + txtCode.Text+"'?",
                         GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, 
                         MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes)
                        {
                            isDelete = true;
                            // The list is reloaded right after the delete so the binding moves to
                            // a row that still exists.
                            objUtils.DeleteRecord("Delete from tblVatMaster where strVatCode='" + txtCode.Text.Replace("'", "''") + "'");
                            Update_CurrencyManager();
                            isDelete = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while canceling the form.",GlobalVeriables.CompanyName);
            }
        }

        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // GlobalVeriables.Search holds the search key's numeric key code as text;
                // int.Parse throws if it is not a number.
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Search))
                    btnSearchCode_Click(sender, e);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so this sees keys before the focused control. The Exit key
        /// asks for confirmation before closing through btnFinish_Click.
        /// </summary>
        private void VATCodes_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((int)e.KeyCode == int.Parse(GlobalVeriables.Exit))
                {
                    DialogResult res = XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (res == DialogResult.Yes) btnFinish_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Shows Yes or No beside the box and copies its state into the static IsExcludeFromVAT.
        /// </summary>
        private void ckbExFromVAT_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckbExFromVAT.Checked)
                {
                    ckbExFromVAT.Text = "Yes";
                    IsExcludeFromVAT = true;
                }
                else
                {
                    ckbExFromVAT.Text = "No";
                    IsExcludeFromVAT = false;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void VATCodes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the calling-form flag on close so the add-for-caller path does not carry
            // over.
            IsOtherForm = false;
        }
    }
}
