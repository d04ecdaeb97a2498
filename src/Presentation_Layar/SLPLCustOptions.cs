/*
 * Collects the options for a customer or supplier list report and then opens SLPLCustListing with
 * them. GlobalVeriables.ModuleType decides on load whether the form uses supplier or customer
 * wording, and in the validators it decides which master table is queried. Code fields take typed
 * codes, which are looked up in the database when focus leaves. They also take a pick from the
 * SearchProduct dialog, reached by the search buttons, by F7, or by a failed lookup; the dialog
 * hands back its choice through GlobalVeriables.searchItem and static flags on SearchProduct,
 * which the search handlers clear afterwards. On Ok, empty range bounds are filled from the first
 * or last code in the database, a full customer or classification range is checked to contain at
 * least one record, and the checkboxes and sort choice become flags on the listing form before it
 * is shown modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class SLPLCustOptions : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        /// <summary>
        /// Used by the Load handler to read the ECVAT setting. btnOk_Click declares its own local
        /// of the same name and works with that instead.
        /// </summary>
        SLCustList objSlCust = new SLCustList();
        /// <summary>
        /// Set in the Load handler from IsUseECVAT. When true, the VAT registration and country
        /// code options are enabled.
        /// </summary>
        public bool fIsECVATFacility = false;
        /// <summary>
        /// Preset by the caller before the form is shown. The Load handler copies frmCust and
        /// toCust into the two customer boxes, so setting them after load does not change the
        /// boxes.
        /// </summary>
        public string frmCust = "";
        public string toCust = "";
        #endregion

        #region constructor
        public SLPLCustOptions()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Opens SearchProduct in supplier mode for PL and PO, or in customer mode otherwise, and
        /// puts the chosen code into the From box. The mode travels through static flags, which
        /// last across every SearchProduct instance, so they are set before ShowDialog and reset
        /// afterwards.
        /// </summary>
        private void btnFromCustSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct frm = new SearchProduct();
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                }
                else
                {
                    SearchProduct.isCustomerCode = true;
                }

                frm.ShowDialog();
                // The dialog reports its choice in GlobalVeriables.searchItem. A null or empty
                // value means nothing was picked, and then the box is blanked instead of keeping
                // its old text.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtFromCust.Text = GlobalVeriables.searchItem;
                    // Focus moves on only after a successful pick.
                    txtToCust.Focus();
                }
                else
                {
                    txtFromCust.Text = "";
                }
                // Shared state is reset whether or not a code was picked, so the next search
                // starts with no preset item and no leftover mode flag.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                SearchProduct.isCustomerCode = false;
            }
            catch (Exception ex)
            {
                // Only a fixed message is shown, not the exception itself, and the finally block
                // still restores the cursor.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Works like btnFromCustSearch_Click but for the To box. A successful pick moves focus to
        /// the From classification box.
        /// </summary>
        private void btnToCustSearch_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct frm = new SearchProduct();
                Cursor.Current = Cursors.WaitCursor;

                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSupplierCode = true;
                }
                else
                {
                    SearchProduct.isCustomerCode = true;
                }

                frm.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtToCust.Text = GlobalVeriables.searchItem;
                    txtFrmClassCode.Focus();
                }
                else
                {
                    txtToCust.Text = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsSupplierCode = false;
                SearchProduct.isCustomerCode = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Opens SearchProduct for classification codes: IsCustClassificationCode for SL, IN and
        /// SO, and IsSuppClassification for PL and PO. For any other ModuleType, neither flag is
        /// set before the dialog opens.
        /// </summary>
        private void btnfrmClassCodeSrch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct frm = new SearchProduct();

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSuppClassification = true;
                }

                frm.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtFrmClassCode.Text = GlobalVeriables.searchItem;
                    txtToClassCode.Focus();
                }
                else
                {
                    txtFrmClassCode.Text = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                // Both flags are cleared no matter which one was set.
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsSuppClassification = false;

            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer classification.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same as btnfrmClassCodeSrch_Click, but fills the To classification box and moves focus
        /// to Ok on success.
        /// </summary>
        private void btnToClassCodeSrch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SearchProduct frm = new SearchProduct();

                if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "IN" || GlobalVeriables.ModuleType == "SO")
                {
                    SearchProduct.IsCustClassificationCode = true;
                }
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    SearchProduct.IsSuppClassification = true;
                }

                frm.ShowDialog();
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtToClassCode.Text = GlobalVeriables.searchItem;
                    btnOk.Focus();
                }
                else
                {
                    txtToClassCode.Text = "";
                }
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                GlobalVeriables.dorrevikAttachmentDesc = "";
                SearchProduct.IsCustClassificationCode = false;
                SearchProduct.IsSuppClassification = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting customer classification.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds the SLPLCustListing form from the options and shows it modally. The customer
        /// range and then the classification range are each turned into from/to values. If a full
        /// range fails its check, the handler returns early with focus on the To box of that range,
        /// and the listing form is never shown.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // A fresh SLCustList is used here, hiding the field of the same name.
                SLCustList objSlCust = new SLCustList();
                SLPLCustListing frmCustListing = new SLPLCustListing();                

                // When both bounds are empty, the range covers the whole table, using the first
                // and last codes from getSLPLCustCodeTop and getSLPLCustCodeLast. If either query
                // returns no rows, that bound is left unset on the listing form.
                if (txtFromCust.Text == "" && txtToCust.Text == "")
                {
                    DataSet dsFromCode = objSlCust.getSLPLCustCodeTop();
                    if (dsFromCode != null && dsFromCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.fromCustCode = dsFromCode.Tables[0].Rows[0]["strCustCode"].ToString();
                    }

                    DataSet dsToCode = objSlCust.getSLPLCustCodeLast();
                    if (dsToCode != null && dsToCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.toCustCode = dsToCode.Tables[0].Rows[0]["strCustCode"].ToString();
                    }
                }
                else if (txtFromCust.Text != "" && txtToCust.Text == "")
                {
                    // When only the From bound is given, the upper bound becomes the last code in
                    // the table, so From C200 lists from C200 to the end.
                    DataSet dsToCode = objSlCust.getSLPLCustCodeLast();
                    if (dsToCode != null && dsToCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.toCustCode = dsToCode.Tables[0].Rows[0]["strCustCode"].ToString();
                    }
                    frmCustListing.fromCustCode = txtFromCust.Text;
                }
                else if (txtFromCust.Text == "" && txtToCust.Text != "")
                {
                    // When only the To bound is given, the lower bound becomes the first code in
                    // the table.
                    DataSet dsFromCode = objSlCust.getSLPLCustCodeTop();
                    if (dsFromCode != null && dsFromCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.fromCustCode = dsFromCode.Tables[0].Rows[0]["strCustCode"].ToString();
                    }
                    frmCustListing.toCustCode = txtToCust.Text;
                }
                else
                {
                    if (txtFromCust.Text != "")
                    {
                        // When both bounds are given, validate_Range asks whether any record falls
                        // between them. If none does, for example with From Z and To A where
                        // BETWEEN matches nothing, the user is told and the To box is selected for
                        // correction.
                        if (!validate_Range(txtFromCust.Text, txtToCust.Text, "strCustCode", txtToCust, true))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid customer range.", GlobalVeriables.CompanyName);
                            txtToCust.Focus();
                            txtToCust.SelectAll();
                            return;
                        }
                        else
                        {
                            frmCustListing.fromCustCode = txtFromCust.Text;
                            frmCustListing.toCustCode = txtToCust.Text;
                        }
                    }
                    else
                    {
                        frmCustListing.fromCustCode = txtFromCust.Text;
                        frmCustListing.toCustCode = txtToCust.Text;
                    }
                }

                // With no classification given, empty strings go for both bounds (no filter).
                if (txtFrmClassCode.Text == "" && txtToClassCode.Text == "")
                {
                    frmCustListing.fromClassCode = "";
                    frmCustListing.toClassCode = "";
                }
                else if (txtFrmClassCode.Text == "" && txtToClassCode.Text != "")
                {
                    // When only the To classification is given, the lower bound becomes the first
                    // code from getSLPLClassificationCodeTop.
                    DataSet dsFromCode = objSlCust.getSLPLClassificationCodeTop();
                    if (dsFromCode != null && dsFromCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.fromClassCode = dsFromCode.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    frmCustListing.toClassCode = txtToClassCode.Text;
                }
                else if (txtFrmClassCode.Text != "" && txtToClassCode.Text == "")
                {
                    // When only the From classification is given, the upper bound becomes the last
                    // code from getSLPLClassificationCodeLast.
                    DataSet dsToCode = objSlCust.getSLPLClassificationCodeLast();
                    if (dsToCode != null && dsToCode.Tables[0].Rows.Count > 0)
                    {
                        frmCustListing.toClassCode = dsToCode.Tables[0].Rows[0]["strAnalCode"].ToString();
                    }
                    frmCustListing.fromClassCode = txtFrmClassCode.Text;
                }
                else
                {
                    if (txtFrmClassCode.Text != "")
                    {
                        // When both classification bounds are given, the same existence check runs
                        // against the classification table picked by validate_CC_Range.
                        if (!validate_CC_Range(txtFrmClassCode.Text, txtToClassCode.Text, "strAnalCode", txtToClassCode, true))
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid classification range.", GlobalVeriables.CompanyName);
                            txtToClassCode.Focus();
                            txtToClassCode.SelectAll();
                            return;
                        }
                        else
                        {
                            frmCustListing.fromClassCode = txtFrmClassCode.Text;
                            frmCustListing.toClassCode = txtToClassCode.Text;
                        }
                    }
                    else
                    {
                        frmCustListing.fromClassCode = txtFrmClassCode.Text;
                        frmCustListing.toClassCode = txtToClassCode.Text;
                    }
                }

                // Each option flag is set to true only when its box is checked. An unchecked box
                // leaves the listing form's own initial value in place.
                if (chkFullAdrs.Checked)
                {
                    frmCustListing.fIsFullAdrs = true;
                }

                // The delivery address is included only when the box is checked and the result of
                // IsOnlyDelivery converts to true. For PL and PO the box is hidden on load but
                // keeps its designer value of true, so in that case IsOnlyDelivery alone decides.
                if (chkDelvryAdrs.Checked == true && Convert.ToBoolean(objSlCust.IsOnlyDelivery()))
                {
                    frmCustListing.fIsDelvryAdrs = true;
                }

                if (chkCmntLine.Checked)
                {
                    frmCustListing.fIsCmntLine = true;
                }
                if (chkCntryCode.Checked)
                {
                    frmCustListing.fIsCntryCode = true;
                }
                // The load step may disable the VAT and country code boxes when ECVAT is off, but
                // their checked state is still read here.
                if (chkVATRegNo.Checked)
                {
                    frmCustListing.fIsVATRegNo = true;
                }

                if (chkTelNo.Checked)
                {
                    frmCustListing.fIsTelNo = true;
                }

                // Unlike the other options, the email flag is written for both states.
                if (chkEmail.Checked)
                {
                    frmCustListing.fIsEmail = true;
                }
                else
                {
                    frmCustListing.fIsEmail = false;
                }

                // The index follows the item order set in the designer: 0 Account, 1 Name, 2
                // Comment1, 3 Comment2, 4 Classification, 5 Balance, 6 Turnover. Reordering the
                // items changes which flag each index sets. The combo disallows null input and
                // free text and starts on Account.
                if (cmbSortBy.SelectedIndex >= 0)
                {
                    frmCustListing.fIsSort = true;
                    if (cmbSortBy.SelectedIndex == 0)
                    {
                        frmCustListing.fIsAccount = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 1)
                    {
                        frmCustListing.fIsName = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 2)
                    {
                        frmCustListing.fIsComment1 = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 3)
                    {
                        frmCustListing.fIsComment2 = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 4)
                    {
                        frmCustListing.fIsCustClass = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 5)
                    {
                        frmCustListing.fIsBalance = true;
                    }
                    else if (cmbSortBy.SelectedIndex == 6)
                    {
                        frmCustListing.fIsTurnover = true;
                    }
                }
                // Shown modally, so this handler returns only after the listing form closes.
                frmCustListing.ShowDialog();
            }
            catch (Exception)
            {
                // Exceptions are passed on to the caller instead of being shown here.
                throw;
            }
        }

        /// <summary>
        /// Returns true when at least one row of the classification table has classCode between
        /// frmCC and toCC. The table is tblPLAnalMaster for PL and PO, and tblSLAnalMaster for SL,
        /// SO and IN. Single quotes in both bounds are doubled before they go inside the SQL
        /// literals.
        /// </summary>
        private bool validate_CC_Range(string frmCC, string toCC, string classCode, DevExpress.XtraEditors.TextEdit txt, bool fIsClassCode)
        {
            try
            {
                bool retValue = true;
                string strSQL = "";
                string tablename = "";
                SLCustListProperties custProperties = new SLCustListProperties();
                if (fIsClassCode)
                {
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        tablename = "tblPLAnalMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        tablename = "tblSLAnalMaster";
                    }
                }
                // For SL with frmCC A and toCC C, the query is Select * from tblSLAnalMaster where
                // strAnalCode between 'A' and 'C'. BETWEEN includes both ends, so a table holding
                // only A, or only C, still passes.
                strSQL = "Select * from " + tablename + " where " + classCode + " between '" + frmCC.Replace("'", "''") + "' and '" + toCC.Replace("'", "''") + "'";

                // IsExist decides from the query whether any row exists, and its false result
                // becomes false here.
                if (!custProperties.IsExist(strSQL))
                {
                    retValue = false;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Has the same shape as validate_CC_Range but checks the customer master table:
        /// tblPLCustomerMaster for PL and PO, and tblCustomerMaster for SL, SO and IN.
        /// </summary>
        private bool validate_Range(string frmCust, string toCust, string custCode, DevExpress.XtraEditors.TextEdit txt, bool fIsCustCode)
        {
            try
            {
                bool retValue = true;
                string strSQL = "";
                string tablename = "";
                SLCustListProperties custProperties = new SLCustListProperties();
                if (fIsCustCode)
                {
                    if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        tablename = "tblPLCustomerMaster";
                    }
                    else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        tablename = "tblCustomerMaster";
                    }
                }
                // With From O'NEIL and To P, the From value becomes O''NEIL inside the literal, so
                // the quote does not end the literal early.
                strSQL = "Select * from " + tablename + " where " + custCode + " between '" + frmCust.Replace("'", "''") + "' and '" + toCust.Replace("'", "''") + "'";

                if (!custProperties.IsExist(strSQL))
                {
                    retValue = false;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Closes and then disposes the form. The wait cursor is set on the form itself and reset
        /// in finally.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
                this.Dispose();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

        }

        #endregion

        #region Methods
        /// <summary>
        /// F7 opens the customer search. Return moves to the search button when the box is empty,
        /// so a code can be picked; otherwise it moves to the To box with its text selected for
        /// overwriting. Other keys pass through unchanged.
        /// </summary>
        private void txtFromCust_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnFromCustSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFromCust.Text == "")
                    {
                        btnFromCustSearch.Focus();
                    }
                    else
                    {
                        txtToCust.Focus();
                        txtToCust.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// When the From box loses focus with text in it, the code is looked up. If it is not
        /// found, the trimmed text is placed in GlobalVeriables.searchItem and the search dialog
        /// opens, so a valid code can be picked or the box left blank. An empty box is not checked.
        /// </summary>
        private void txtFromCust_Leave(object sender, EventArgs e)
        {
            try
            {
                String myText = "";
                DevExpress.XtraEditors.TextEdit txtBox = (DevExpress.XtraEditors.TextEdit)sender;
                bool retvalue;
                if (txtBox.Text != "")
                {
                    myText = txtBox.Text.Trim();
                    // The lookup uses the untrimmed text, while only the search preset is trimmed.
                    retvalue = validateCustCode("strCustCode", txtFromCust.Text, txtFromCust, true);
                    if (retvalue == false)
                    {
                        GlobalVeriables.searchItem = myText;
                        btnFromCustSearch_Click(sender, e);
                        // The search handler has already cleared searchItem. Clearing it again
                        // keeps it empty for the next search even if that handler failed before
                        // its reset and its catch swallowed the error.
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating customer code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Returns true when the customer master table for the current ModuleType has a row whose
        /// custCode equals strCustCode. ExecuteScalar returns the first column of the first row,
        /// and Convert.ToString turns a null or DBNull result into an empty string, which counts as
        /// not found.
        /// </summary>
        private bool validateCustCode(string custCode, string strCustCode, DevExpress.XtraEditors.TextEdit txt, bool fIsCustCode)
        {
            try
            {
                bool retValue = true;
                string strSQL = string.Empty;
                string tablename = "";
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    tablename = "tblPLCustomerMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                {
                    tablename = "tblCustomerMaster";
                }

                if (fIsCustCode == true)
                {
                    // The query is built only when fIsCustCode is true, and both callers in this
                    // form pass true.
                    strSQL = "select " + custCode + " from " + tablename + " where " + custCode + "='" + strCustCode.Replace("'", "''") + "'";
                }

                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL)) == "")
                {
                    retValue = false;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same key handling as txtFromCust_KeyDown, but for the To box. Return with text moves on
        /// to the From classification box.
        /// </summary>
        private void txtToCust_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnToCustSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToCust.Text == "")
                    {
                        btnToCustSearch.Focus();
                    }
                    else
                    {
                        txtFrmClassCode.Focus();
                        txtFrmClassCode.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same lookup-on-leave as txtFromCust_Leave, reopening the To customer search when the
        /// code is unknown.
        /// </summary>
        private void txtToCust_Leave(object sender, EventArgs e)
        {
            try
            {
                String myText = "";
                DevExpress.XtraEditors.TextEdit txtBox = (DevExpress.XtraEditors.TextEdit)sender;
                bool retvalue;
                if (txtBox.Text != "")
                {
                    myText = txtBox.Text.Trim();
                    retvalue = validateCustCode("strCustCode", txtToCust.Text, txtToCust, true);
                    if (retvalue == false)
                    {
                        GlobalVeriables.searchItem = myText;
                        btnToCustSearch_Click(sender, e);
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating customer code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// F7 opens the classification search. Return goes to the search button when the box is
        /// empty, or else to the To classification box with its text selected.
        /// </summary>
        private void txtFrmClassCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnfrmClassCodeSrch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtFrmClassCode.Text == "")
                    {
                        btnfrmClassCodeSrch.Focus();
                    }
                    else
                    {
                        txtToClassCode.Focus();
                        txtToClassCode.SelectAll();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Looks up the From classification on leave through validateClassCode, and opens the
        /// classification search with the trimmed text preset when the code is not found.
        /// </summary>
        private void txtFrmClassCode_Leave(object sender, EventArgs e)
        {
            try
            {
                String myText = "";
                DevExpress.XtraEditors.TextEdit txtBox = (DevExpress.XtraEditors.TextEdit)sender;
                bool retvalue;
                if (txtBox.Text != "")
                {
                    myText = txtBox.Text.Trim();
                    retvalue = validateClassCode("strAnalCode", txtFrmClassCode.Text, txtFrmClassCode, true);
                    if (retvalue == false)
                    {
                        GlobalVeriables.searchItem = myText;
                        btnfrmClassCodeSrch_Click(sender, e);
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Returns true when the classification code exists. The table comes from ModuleType:
        /// tblPLAnalMaster for PL and tblSLAnalMaster for SL. Not found is detected as in
        /// validateCustCode, through an empty string from ExecuteScalar.
        /// </summary>
        private bool validateClassCode(string strAnalCode, string AnalCode, DevExpress.XtraEditors.TextEdit txt, bool fIsClassification)
        {
            try
            {
                bool retValue = true;
                string strSQL = string.Empty;
                string tablename = "";
                if (GlobalVeriables.ModuleType == "PL")
                {
                    tablename = "tblPLAnalMaster";
                }
                else if (GlobalVeriables.ModuleType == "SL")
                {
                    tablename = "tblSLAnalMaster";
                }
                if (fIsClassification == true)
                {
                    strSQL = "select " + strAnalCode + " from " + tablename + " where " + strAnalCode + "='" + AnalCode.Replace("'", "''") + "'";
                }

                if (Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, strSQL)) == "")
                {
                    retValue = false;
                }
                return retValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Return with text moves focus to the Full Address checkbox instead of another text field,
        /// so the option rows follow the ranges.
        /// </summary>
        private void txtToClassCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (e.KeyCode == Keys.F7)
                {
                    btnToClassCodeSrch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    if (txtToClassCode.Text == "")
                    {
                        btnToClassCodeSrch.Focus();
                    }
                    else
                    {
                        chkFullAdrs.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading search form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same check as txtFrmClassCode_Leave, but for the To classification box and its search.
        /// </summary>
        private void txtToClassCode_Leave(object sender, EventArgs e)
        {
            try
            {
                String myText = "";
                DevExpress.XtraEditors.TextEdit txtBox = (DevExpress.XtraEditors.TextEdit)sender;
                bool retvalue;
                if (txtBox.Text != "")
                {
                    myText = txtBox.Text.Trim();
                    retvalue = validateClassCode("strAnalCode", txtToClassCode.Text, txtToClassCode, true);
                    if (retvalue == false)
                    {
                        GlobalVeriables.searchItem = myText;
                        btnToClassCodeSrch_Click(sender, e);
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating classification code.", GlobalVeriables.CompanyName);
            }

        }

        /// <summary>
        /// Keeps the checkbox text in step with its state: Yes when checked, No when cleared. The
        /// other CheckedChanged handlers below do the same for their own boxes.
        /// </summary>
        private void chkFullAdrs_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFullAdrs.Checked)
            {
                chkFullAdrs.Text = "Yes";
            }
            else
            {
                chkFullAdrs.Text = "No";
            }
        }

        private void chkDelvryAdrs_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDelvryAdrs.Checked)
            {
                chkDelvryAdrs.Text = "Yes";
            }
            else
            {
                chkDelvryAdrs.Text = "No";
            }
        }

        private void chkCmntLine_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCmntLine.Checked)
            {
                chkCmntLine.Text = "Yes";
            }
            else
            {
                chkCmntLine.Text = "No";
            }
        }
        private void chkCntryCode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCntryCode.Checked)
            {
                chkCntryCode.Text = "Yes";
            }
            else
            {
                chkCntryCode.Text = "No";
            }
        }

        private void chkVATRegNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVATRegNo.Checked)
            {
                chkVATRegNo.Text = "Yes";
            }
            else
            {
                chkVATRegNo.Text = "No";
            }
        }

        private void chkTelNo_CheckedChanged(object sender, EventArgs e)
        {
            if (chkTelNo.Checked)
            {
                chkTelNo.Text = "Yes";
            }
            else
            {
                chkTelNo.Text = "No";
            }
        }
        #endregion

        /// <summary>
        /// Copies the preset customer codes into the boxes, then adapts the wording to ModuleType.
        /// PL and PO show supplier text and hide the delivery address option, while SL, SO and IN
        /// show customer text. For any other ModuleType, the designer captions stay.
        /// </summary>
        private void SLPLCustOptions_Load(object sender, EventArgs e)
        {
            // Setting Text here does not raise Leave, so preset codes are not looked up until the
            // boxes gain and then lose focus.
            txtFromCust.Text = frmCust;
            txtToCust.Text = toCust;
            if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
            {
                this.Text = "Supplier List Options";
                lblDelvryAdrs.Visible = false;
                chkDelvryAdrs.Visible = false;
                lblCustomer.Text = "Supplier";
            }
            else if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
            {
                this.Text = "Customer List Options";
                lblCustomer.Text = "Customer";
            }         

            // IsUseECVAT returns an int. Any nonzero value converts to true and enables the VAT
            // registration and country code options; zero disables both labels and both boxes.
            int retvalueECVAT = objSlCust.IsUseECVAT();
            fIsECVATFacility = Convert.ToBoolean(retvalueECVAT);
            if (fIsECVATFacility)
            {
                  lblVATRegnNo.Enabled = true;
                  lblCntryCode.Enabled = true;
                  chkVATRegNo.Enabled = true;
                  chkCntryCode.Enabled = true;
            }
            else
            {
                lblVATRegnNo.Enabled = false;
                lblCntryCode.Enabled = false;
                chkVATRegNo.Enabled = false;
                chkCntryCode.Enabled = false;
            }

        }

        /// <summary>
        /// Closes and disposes the form when the pressed key matches the key code stored as a
        /// number string in GlobalVeriables.Exit, and consumes that key by returning true. Any
        /// other key goes to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Set to 1 once the exit key has matched, so the catch can tell a failure while
            // closing from an earlier one, such as GlobalVeriables.Exit not parsing as an integer.
            int intF = 0;
            try
            {
                // The stored value is parsed on every key press. For example, a value of 27 casts
                // to Keys.Escape.
                if (keyData == (Keys)(int.Parse(GlobalVeriables.Exit)))
                {
                    intF = 1;
                    this.Close();
                    this.Dispose();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (intF == 1)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading report.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            // Reached after a non-matching key, or after an exception that the catch has handled.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Additional methods
        /// <summary>
        /// Same Yes/No text update as the other checkboxes. The catch only rethrows.
        /// </summary>
        private void chkEmail_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkEmail.Checked)
                {
                    chkEmail.Text = "Yes";
                }
                else
                {
                    chkEmail.Text = "No";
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
