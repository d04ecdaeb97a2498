/*
 * A currency master maintenance form. It reads the currency list from tblCurrencyMaster and binds
 * txtCode to it, so moving the WinForms CurrencyManager position through the First/Prev/Next/Last
 * toolbar puts a code into txtCode. txtCode_TextChanged then fills the detail fields through
 * BindData and setLabel. The Edit and Cancel buttons change role by caption ("Edit"/"Save",
 * "Cancel"/"Delete"), which EnableDisable and btnAdd_Click set, and the click handlers branch on
 * that caption together with IsOnAdding. Saves pass Isvalidate and then SaveCode, and after adds,
 * cancels and deletes Update_CurrencyManager rebinds a fresh list while keeping a sensible
 * position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using Microsoft.VisualBasic;
using System.Security.Cryptography;

namespace ZalmeNia.Presentation_Layar
{
    public partial class Currencies : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// WinForms binding manager for dtList, taken from txtCode.BindingContext. Setting its
        /// Position pushes that row's strCurCode into txtCode.Text, which is how navigation loads a
        /// record. It stays null until Load finds rows, so the navigation handlers fall into their
        /// catch blocks when there is nothing bound.
        /// </summary>
        private CurrencyManager objCurMng;
        /// <summary>
        /// Set by btnAdd_Click. While it is true, TextChanged does no lookup, txtCode_Leave checks
        /// for duplicates, and SaveCode zeroes the rate fields. A successful add re-enters add
        /// mode, so this stays true until Cancel is confirmed.
        /// </summary>
        private bool IsOnAdding = false;
        /// <summary>
        /// True only while Update_CurrencyManager runs after a delete, so the rebinding steps back
        /// one row instead of keeping the old position.
        /// </summary>
        private bool isDelete = false;
        public string OtherFormAccNo = "";
        /// <summary>
        /// Static, so the caller can read it after this instance is closed and disposed. It is set
        /// true after a save in other-form mode and false when that new entry is abandoned.
        /// </summary>
        public static bool IsAccAdded = false;
        /// <summary>
        /// When true, Load opens straight into add mode with OtherFormAccNo as the code, and a
        /// successful save or confirmed cancel closes the form. FormClosing resets it.
        /// </summary>
        public bool IsOtherForm = false;//This is use for opening current form from 
        //other form, which will be disabled next time
        private bool IsMultiCurrency = false;
        /// <summary>
        /// Only the first row is used: fIsReqMultiCur in Load and strHostCurCode in setLabel. An
        /// empty table makes those Rows[0] reads throw.
        /// </summary>
        private System.Data.DataTable dtNLOption = new System.Data.DataTable();
        NLAccountList objNLProp = new NLAccountList();
        /// <summary>
        /// Code of the record last shown or left. Prev and Next look it up in dtList to find the
        /// current index, so it must match a strCurCode in dtList.
        /// </summary>
        string Code = "";
        string firstAccount = "";
        /// <summary>
        /// Rows bound to txtCode. Update_CurrencyManager replaces it with a fresh read after adds,
        /// cancels and deletes.
        /// </summary>
        System.Data.DataTable dtList = new System.Data.DataTable();
        AllSetUp objAnalProp = new AllSetUp();
        Utils objUtils = new Utils();
        public Currencies()
        {
            InitializeComponent();
        }
        private void Currencies_Load(object sender, EventArgs e)
        {
            
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Settings are read before anything else because IsMultiCurrency and the host
                // currency code both come from this table. Any failure here ends in the load
                // message box.
                dtNLOption = objNLProp.getNLSettings().Tables[0];
                dtList = objAnalProp.getMasterData(string.Empty, "tblCurrencyMaster", "strCurCode");
                IsMultiCurrency = Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]);
                // btnAdd_Click runs first because its ClearField empties txtCode. The passed code
                // is written only afterwards, so it survives.
                if (IsOtherForm)
                {
                    btnAdd_Click(sender, e);
                    txtCode.Text = OtherFormAccNo;
                }
                else
                {
                    if (dtList != null && dtList.Rows.Count > 0)
                    {
                        // Binding to dtList makes the first row current and shows its code, which
                        // fires TextChanged and loads that record. Earlier bindings are cleared
                        // first so the Text property is never bound twice.
                        txtCode.DataBindings.Clear();
                        txtCode.DataBindings.Add("Text", dtList, "strCurCode");
                        objCurMng = (CurrencyManager)txtCode.BindingContext[dtList];

                        // Browse mode: fields locked, navigation on. First and Prev are then
                        // turned off because the list starts at row 0.
                        EnableDisable(false);
                        buttonFirst.Enabled = buttonPrev.Enabled = false;
                        this.btnCancel.Text = "Delete";

                    }
                    else
                        buttonFirst.Enabled = buttonPrev.Enabled =
                            buttonLast.Enabled = buttonNext.Enabled = false;
                }
                // Runs after either branch above, so a single-currency setup overrides the
                // navigation state set there.
                if (!IsMultiCurrency)
                {
                    btnAdd.Enabled = false;
                    buttonFirst.Enabled = buttonPrev.Enabled =
                            buttonLast.Enabled = buttonNext.Enabled = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.",GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Switches between edit mode (flg true) and browse mode (flg false). The detail editors
        /// follow flg, while navigation, txtCode and the search button take the opposite state. The
        /// radio group is made read-only rather than disabled. The rate and date editors are not
        /// touched and keep their designer state. The btnCancel caption set here decides which
        /// branch btnCancel_Click runs.
        /// </summary>
        private void EnableDisable(bool flg)
        {
            txtName.Enabled = flg;
            txtISOCode.Enabled = flg;
            txtSymbol.Enabled = flg;
            btnSysmbol.Enabled = flg;
            txtFractionalDes.Enabled = flg;
            rdConvMethod.Properties.ReadOnly = !flg;

            buttonFirst.Enabled = !flg;
            buttonLast.Enabled = !flg;
            buttonNext.Enabled = !flg;
            buttonPrev.Enabled = !flg;
            txtCode.Enabled = !flg;
            btnSearchCode.Enabled = !flg;
            if (!flg)
            {
                this.btnCancel.Text = "Delete";
            }
            else
            {
                this.btnCancel.Text = "Cancel";
            }
        }
        private void btnCurrencySearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The static flag is set before the shared search dialog is opened and reset after
                // it closes, so the dialog lists currencies only for this call.
                SearchProduct.IsCurrency = true;
                SearchProduct objForm = new SearchProduct();
                objForm.ShowDialog();
                // The picked code comes back through GlobalVeriables.dorrevikAttachmentCode. It is
                // cleared afterwards so a later search that is closed without a pick does not
                // reuse it.
                if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                {
                    // Setting the text fires TextChanged, which loads the picked currency when the
                    // form is not adding.
                    txtCode.Text = GlobalVeriables.dorrevikAttachmentCode;
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCurrency = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.",GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void txtCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // In add mode, leaving the box checks for a duplicate. The typed text is kept and
                // focus is sent back so the user can correct it.
                if (IsOnAdding && txtCode.Text != "")
                {
                    string strSql = "";
                    strSql = "select * from tblCurrencyMaster where strCurCode='" + txtCode.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(strSql))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Currency Code already exist.", "Add Currency code");
                        txtCode.Select();
                    }

                }
                else
                {
                    if (txtCode.Text != "")
                    {
                        if (objNLProp.IsExist("select strCurCode from tblCurrencyMaster where strCurCode='" + txtCode.Text.Replace("'", "''") + "'") == false)
                        {
                            // In browse mode, an unknown code offers to create it. The text is
                            // saved in str because btnAdd_Click clears txtCode, and it is written
                            // back afterwards.
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Currency code  not found.\n Create New?.", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            {
                                string str = txtCode.Text;
                                btnAdd_Click(sender, e);
                                txtCode.Text = str;
                            }
                            else
                                txtCode.Focus();

                        }
                    }

                }
                // Runs on every path, so Code can hold a code that does not exist. Prev and Next
                // then find no row and show their error message.
                Code = txtCode.Text;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching currency code.",GlobalVeriables.CompanyName);
            }
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The lookup runs on every text change, including each keystroke, but only outside
                // add mode. A partial code that matches nothing leaves the previous record's
                // details on screen.
                if (!IsOnAdding)
                {
                    string strSql = "";
                    strSql = "select * from tblCurrencyMaster where strCurCode='" + txtCode.Text.Replace("'", "''") + "'";
                    if (objNLProp.IsExist(strSql))
                    {
                        BindData(txtCode.Text);
                        Code = txtCode.Text;
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading currency code.",GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the detail editors from the first row that getMasterData returns for strCode, then
        /// refreshes the helper labels. If no row comes back, nothing changes. Errors are rethrown
        /// so the calling handler shows its own message.
        /// </summary>
        private void BindData(string strCode)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = objAnalProp.getMasterData(strCode, "tblCurrencyMaster", "strCurCode");
                if (dt.Rows.Count > 0)
                {
                    txtName.Text = dt.Rows[0]["StrCurDesc"].ToString();
                    this.txtISOCode.Text = dt.Rows[0]["strSOCode"].ToString();
                    txtRateLastUpdated.Text = dt.Rows[0]["curLastUprate"].ToString();
                    txtSymbol.Text = dt.Rows[0]["strCurSymbl"].ToString();
                    // A stored "M" selects Multiply (index 0), and any other non-null value
                    // selects Divide. A null leaves the radio group on whatever the previous
                    // record had.
                    if (!Information.IsDBNull(dt.Rows[0]["strConvMethod"]))
                    {
                        if (dt.Rows[0]["strConvMethod"].ToString() == "M")
                        {
                            rdConvMethod.SelectedIndex = 0;
                        }
                        else
                        {
                            rdConvMethod.SelectedIndex = 1;
                        }
                    }
                    // A null or empty date also leaves the date editor showing the previous
                    // record's value.
                    if (!Information.IsDBNull(dt.Rows[0]["datLastUpdate"]) && dt.Rows[0]["datLastUpdate"].ToString() != "")
                    {
                        dateLastUpdated.DateTime = Convert.ToDateTime(dt.Rows[0]["datLastUpdate"]);
                    }
                    txtFractionalDes.Text = dt.Rows[0]["strCurFractDesc"].ToString();
                    txtEuroRate.Text = dt.Rows[0]["curEuroRate"].ToString();

                    // The column is optional in the returned table. When it is missing, the field
                    // is emptied so setLabel hides the custom rate.
                    if (dt.Columns.Contains("curCustomFCRate"))
                        txtCustFCRate.Text = dt.Rows[0]["curCustomFCRate"].ToString();
                    else
                        txtCustFCRate.Text = "";
                    // Must run after the fields above are filled, because it reads
                    // txtRateLastUpdated, txtSymbol, txtEuroRate and txtCustFCRate.
                    setLabel();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Shows or hides the conversion hint labels and the Euro and custom rate rows based on the
        /// current editor text. Convert.ToDecimal throws on non-numeric text, and that is rethrown.
        /// </summary>
        private void setLabel()
        {
            try
            {
                System.Data.DataTable dtList = new System.Data.DataTable();
                dtList = objAnalProp.getMasterData(txtCode.Text, "tblCurrencyMaster", "strCurCode");
                string strHostCode = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                string str = "select strCurSymbl from tblCurrencyMaster where strCurCode=(select strHostCurCode from tblnloptions )";
                // Symbol of the host currency, found through the host code stored in tblnloptions.
                string strBsCode = objUtils.ExecuteScalar(str).ToString();
                // The host currency never shows conversion hints. The comparison trims only the
                // stored code and is case-sensitive.
                if (strHostCode.Trim() != txtCode.Text)
                {
                    if (txtRateLastUpdated.Text != "")
                    {
                        if (Convert.ToDecimal(txtRateLastUpdated.Text) != 0)
                        {
                            lblDivide.Visible = lblMultiply.Visible = true;
                            // Example: host symbol "£", txtSymbol "€" and rate 1.2 give "( £ = € *
                            // 1.2 )" here and "( £ = € / 1.2 )" below. An empty rate text leaves
                            // the labels as they were.
                            this.lblMultiply.Text = "( " + strBsCode + " = " + txtSymbol.Text + " * " + txtRateLastUpdated.Text + " )";
                            this.lblDivide.Text = "( " + strBsCode + " = " + txtSymbol.Text + " / " + txtRateLastUpdated.Text + " )";

                        }
                        else
                             lblDivide.Visible = lblMultiply.Visible = false;
                    }
                }
                else
                {
                    lblDivide.Visible = lblMultiply.Visible = false;
                }

                // The Euro rate row is visible only for a non-zero value. Both empty and zero hide
                // it.
                if (txtEuroRate.Text != "")
                {
                    if (Convert.ToDecimal(txtEuroRate.Text) != 0)
                    {
                        txtEuroRate.Visible = lblEuroRate.Visible = true;
                    }
                    else
                        txtEuroRate.Visible = lblEuroRate.Visible = false;
                }
                else
                    txtEuroRate.Visible = lblEuroRate.Visible = false;

                if (txtCustFCRate.Text != "")
                {
                    if (Convert.ToDecimal(txtCustFCRate.Text) != 0)
                    {
                        txtCustFCRate.Visible = lblCustomForCurRate.Visible = true;
                    }
                    else
                        txtCustFCRate.Visible = lblCustomForCurRate.Visible = false;
                }
                else
                    txtCustFCRate.Visible = lblCustomForCurRate.Visible = false;
                
                
                
            }
            catch (Exception)
            {
                throw;
             } 
        }
        private void buttonFirst_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Moving the position pushes the first code into txtCode, which loads it through
                // TextChanged. The button states then reflect being on row 0.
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
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading currency.",GlobalVeriables.CompanyName);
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
                DataRow[] drArr = null;

                // The current row is found from Code rather than objCurMng.Position, because a
                // search or typed code changes what is shown without moving the binding. If Code
                // matches no row, drArr[0] throws and the catch shows the message.
                drArr = dtList.Select("strCurCode='" + Code + "'");
                int i = dtList.Rows.IndexOf(drArr[0]);
                // Example: Code at index 3 moves to index 2. Code at index 1 moves to 0, which
                // disables First and Prev.
                objCurMng.Position = i - 1;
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
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading currency.",GlobalVeriables.CompanyName);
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
                DataRow[] drArr = null;

                drArr = dtList.Select("strCurCode='" + Code + "'");
                int i = dtList.Rows.IndexOf(drArr[0]);
                // With a single row there is nowhere to move, so all four buttons are disabled.
                // Example: with 5 rows and Code at index 3, the position becomes 4, which equals
                // Count-1 and disables Next and Last.
                if (dtList.Rows.Count > 1)
                {
                    objCurMng.Position = i + 1;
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
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading currency.",GlobalVeriables.CompanyName);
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
                // Jumps to the last row, Count-1. Reaching it disables Next and Last and enables
                // First and Prev.
                objCurMng.Position = (dtList.Rows.Count - 1);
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
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading currency.",GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag is set before ClearField because emptying txtCode fires TextChanged,
                // and the flag makes that handler skip its lookup.
                IsOnAdding = true;
                ClearField();
                EnableDisable(true);
                // EnableDisable(true) disables txtCode for editing an existing record. A new
                // record needs its code typed, so the box is re-enabled.
                txtCode.Enabled = true;
                this.btnCancel.Text = "Cancel";
                btnEdit.Text = "Save";
                btnAdd.Enabled = false;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while adding currency code.",GlobalVeriables.CompanyName);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption chooses the action. "Edit" unlocks the record, "Save" outside add
                // mode updates it, and add mode inserts a new one.
                if (btnEdit.Text == "Edit")
                {
                    EnableDisable(true);
                    btnEdit.Text = "Save";
                    btnAdd.Enabled = false;
                }
                else if (btnEdit.Text == "Save" && !IsOnAdding)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (Isvalidate())
                    {
                        SaveCode();
                        EnableDisable(false);
                        btnEdit.Text = "Edit";
                        // Add is re-enabled only when multi-currency is allowed, matching the
                        // restriction set in Load.
                        if (IsMultiCurrency)
                        {
                            btnAdd.Enabled = true;
                        }
                        else
                        {
                            btnAdd.Enabled = false;
                        }
                    }
                    Cursor.Current = Cursors.Default;
                }
                else if (IsOnAdding)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    if (this.Isvalidate())
                    {
                        this.SaveCode();
                        if (IsOtherForm)
                        {
                            // In other-form mode the caller reads IsAccAdded and
                            // GlobalVeriables.searchItem after this form closes. The return skips
                            // the browse-mode reset below.
                            IsAccAdded = true;
                            GlobalVeriables.searchItem = txtCode.Text;
                            this.Close();
                            this.Dispose();
                            return;
                        }
                        this.EnableDisable(false);
                        this.btnEdit.Text = "Edit";
                        this.btnAdd.Enabled = true;
                        this.txtCode.Enabled = false;
                        // The list is refreshed while IsOnAdding is still true, so the old
                        // position is kept and the rebinding does not load a record. btnAdd_Click
                        // then clears the fields so the user can enter the next new currency at
                        // once.
                        this.Update_CurrencyManager();
                        this.btnAdd_Click(sender, e);
                    }
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while saving details.",GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Copies the editors into a fresh AllSetUp and calls UpdateCurrencyData with IsOnAdding.
        /// Any selection other than index 0, including no selection, is stored as "D".
        /// </summary>
        private void SaveCode()
        {
            try
            {
                AllSetUp objAnalProp = new AllSetUp();
                objAnalProp.strCurCode = txtCode.Text;
                objAnalProp.strSOCode = this.txtISOCode.Text;
                objAnalProp.StrCurDesc = txtName.Text;
                objAnalProp.strCurSymbl = txtSymbol.Text;
                objAnalProp.strCurFractDesc = txtFractionalDes.Text;
                if (rdConvMethod.SelectedIndex == 0)
                {
                    objAnalProp.strConvMethod = "M";
                }
                else
                {
                    objAnalProp.strConvMethod = "D";
                }
                // Only new records get their rate fields set to zero here. An edit assigns no
                // rates in this method.
                if (IsOnAdding)
                {
                    objAnalProp.curEuroRate = 0.00M;
                    objAnalProp.curLastUprate = 0.00M;
                    objAnalProp.curRateForAgeing = 0.00M;
                    objAnalProp.curCustomFCRate = 0.00M;
                }
                objAnalProp.UpdateCurrencyData(this.IsOnAdding);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Checks the code (trimmed), name, fractional description and symbol in that order. The
        /// first empty one gets a message and focus and returns false. Name, description and symbol
        /// are not trimmed, so text of spaces passes. Errors are rethrown.
        /// </summary>
        public bool Isvalidate()
        {
            try
            {
                if (txtCode.Text.Trim() == "")
                {
                    XtraMessageBox.Show("Currency code should be entered.", GlobalVeriables.CompanyName);
                    txtCode.Focus();
                    return false;
                }
                if (txtName.Text == "")
                {
                    XtraMessageBox.Show("Name should be enterd.",GlobalVeriables.CompanyName);
                    txtName.Focus();
                    return false;
                }

                if (txtFractionalDes.Text == "")
                {
                    XtraMessageBox.Show("Fractional Description should be enterd.",GlobalVeriables.CompanyName);
                    txtFractionalDes.Focus();
                    return false;
                }
                if (txtSymbol.Text == "")
                {
                    XtraMessageBox.Show("Symbol should be enterd.",GlobalVeriables.CompanyName);
                    txtSymbol.Focus();
                    return false;
                }
                DataTable dt = new DataTable();
                dt = objAnalProp.getMasterData(txtCode.Text, "tblCurrencyMaster", "strCurCode");
                // The conversion method check applies only when a stored row with a non-empty
                // method exists. Example: stored "M" with Divide selected gives strRes "D", which
                // differs, so any journal line carrying this currency code blocks the save.
                if (dt.Rows.Count > 0)
                {
                    if (!Information.IsDBNull(dt.Rows[0]["strConvMethod"]) && dt.Rows[0]["strConvMethod"].ToString() != "")
                    {
                        string strRes = "";
                        if (rdConvMethod.SelectedIndex == 0)
                        {
                            strRes = "M";
                        }
                        else
                        {
                            strRes = "D";
                        }
                        if (dt.Rows[0]["strConvMethod"].ToString() != strRes)
                        {

                            string strSql = "SELECT tblJournalDescHead.curNlJrnlNo FROM tblJournalDescHead,tblNlTran " +
                                " WHERE tblJournalDescHead.curNljrnlNo = tblNlTran.curNljrnlNo " +
                                " AND strCurrencyCode = '" + txtCode.Text.Replace("'", "''") + "'";
                            if (objUtils.getTable(strSql).Rows.Count > 0)
                            {
                                XtraMessageBox.Show("This currency is already in transaction!\n" +
                                    "Can not change conversion method.",GlobalVeriables.CompanyName);
                                return false;
                            }

                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                throw;
             }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The caption set by EnableDisable or btnAdd_Click decides between abandoning an
                // entry and deleting the shown record.
                if (btnCancel.Text == "Cancel")
                {
                    if (IsOnAdding)
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to exit from the new entry?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            if (IsOtherForm)
                            {
                                IsAccAdded = false;
                                this.Close();
                                this.Dispose();
                            }
                            else
                            {
                                // Add mode is left before Update_CurrencyManager, so the rebinding
                                // keeps the old position and TextChanged reloads that record.
                                IsOnAdding = false;
                                btnAdd.Enabled = true;
                                this.btnEdit.Text = "Edit";
                                this.EnableDisable(false);
                                this.Update_CurrencyManager();
                            }
                        }
                        else
                        {
                            // Answering No keeps the user in add mode with cleared fields. In
                            // other-form mode the passed code is put back.
                            ClearField();
                            if (IsOtherForm)
                            {
                                txtCode.Text = OtherFormAccNo;
                            }
                        }
                    }
                    else if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to  ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Discarding an edit reloads the record from the database rather than
                        // restoring earlier editor text.
                        BindData(txtCode.Text);
                        btnAdd.Enabled = true;
                        this.btnEdit.Text = "Edit";
                        EnableDisable(false);
                    }

                }
                else if (this.btnCancel.Text == "Delete")
                {
                    bool IsFind = false;
                    // A currency cannot be deleted while tblAccountMaster refers to it or while it
                    // is the host currency in tblCompDefaults, which is read through
                    // Connection.connXT.
                    if (objAnalProp.CheckCodeInTransaction("strCurCode", "tblAccountMaster", txtCode.Text))
                    {
                        IsFind = true;
                    }
                    else
                    {
                        if (SqlHelper.ExecuteDataset(Connection.connXT, CommandType.Text, "select * from tblCompDefaults where strHostCurCode='" + txtCode.Text.Replace("'", "''") + "'").Tables[0].Rows.Count > 0)
                        {
                            IsFind = true;
                        }
                    }

                    if (IsFind)
                    {
                        XtraMessageBox.Show("Code exist in transaction.",GlobalVeriables.CompanyName);
                    }
                    else
                    {
                        if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to  delete the currency '" + txtCode.Text + "'?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The flag is set only around the refresh so Update_CurrencyManager
                            // steps back one row after the deleted one disappears.
                            isDelete = true;
                            this.objUtils.DeleteRecord("Delete from tblCurrencyMaster where strCurCode='" + txtCode.Text.Replace("'", "''") + "'");
                            this.Update_CurrencyManager();
                            isDelete = false;
                        }
                    }

                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while canceling.",GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Blanks the editors for a new entry and selects Multiply. The Euro and custom rate
        /// editors keep their text. txtCode is cleared last, which fires TextChanged.
        /// </summary>
        private void ClearField()
        {
            try
            {
                txtFractionalDes.Text = "";
                txtName.Text = "";
                this.txtISOCode.Text = "";
                rdConvMethod.SelectedIndex = 0;
                txtRateLastUpdated.Text = "";
                dateLastUpdated.Text = "";
                txtSymbol.Text = "";
                txtCode.Text = "";
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void Update_CurrencyManager()
        {
            // Rereads the list and rebinds txtCode so added or deleted rows show up in navigation.
            // The old position is read from the previous manager before it is replaced.
            dtList = null;
            dtList = objAnalProp.getMasterData(string.Empty, "tblCurrencyMaster", "strCurCode");
            int pos = objCurMng != null ? objCurMng.Position : -1;
            // When the reread returns no rows, the previous binding and manager are left as they
            // were.
            if (dtList != null && dtList.Rows.Count > 0)
            {
                txtCode.DataBindings.Clear();
                txtCode.DataBindings.Add("Text", dtList, "strCurCode");
                objCurMng = (CurrencyManager)txtCode.BindingContext[dtList];
                // Adding keeps the old row, or uses row 0 when there was none (-1). Example after
                // a delete: the row at index 2 is removed and the position becomes 1. At index 0
                // the position stays 0 and First and Prev are disabled.
                if (this.IsOnAdding)
                {
                    if ((pos) < 0)
                        objCurMng.Position = 0;
                    else
                        objCurMng.Position = (pos);
                }
                else if (isDelete)
                {
                    if (pos - 1 < 0)
                    {
                        objCurMng.Position = 0;
                        this.buttonFirst.Enabled = this.buttonPrev.Enabled = false;
                    }
                    else
                        objCurMng.Position = (pos - 1);
                }
                else
                    objCurMng.Position = (pos);

            }
        }
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The form is closed and then disposed. FormClosing resets IsOtherForm in between.
            this.Close();
            this.Dispose();
        }
        private void Currencies_FormClosing(object sender, FormClosingEventArgs e)
        {
            IsOtherForm = false;
        }
        private void btnSysmbol_Click(object sender, EventArgs e)
        {
        }
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The search key comes from a configured number cast to Keys. A value that does
                // not parse is rethrown from here.
                if (e.KeyCode == (Keys)(int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Search)))
                {
                    btnCurrencySearch_Click(sender, e);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        private void Currencies_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form sees the configured exit key from any
                // control. It asks before closing through btnFinish_Click.
                if (e.KeyCode == (Keys)(int.Parse(ZalmeNia.DataAccess.GlobalVeriables.Exit)))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Do You Want To Exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        btnFinish_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

   

}
