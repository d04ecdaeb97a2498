/*
 * Builds a customer or supplier account record from the form's editors and writes it, keeping a
 * second "mirror" account in the host currency whenever the account's own currency differs from
 * it. Validation() is meant to run before SaveAccount(), and SetCurrency() fills an empty currency
 * from the ledger options. The First, Last, Next and Prev buttons move the shared currency manager
 * objCurMng through dtList, which Update_CurrencyManager reloads. The remaining handlers check
 * email fields as focus leaves them and flip dependent controls when a Yes/No checkbox changes.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraBars;
using ZalmeNia.DataAccess;
using FastReport;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing.Text;
using DevExpress.Utils;

namespace ZalmeNia.Presentation_Layar
{
    public partial class AddSLPL : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies every editor into one SLCustListProperties and writes it through
        /// UpdateCustSuppAcc. The second argument is true when an existing code is written (the
        /// edited account or a mirror that was found) and false when a new one is written (an added
        /// account, or a mirror under a code from getMirrorAccCode). Which path runs depends on
        /// IsOnEdit, IsAdding and the caption of btnSave.
        /// </summary>
        private void SaveAccount()
        {
            try
            {
                // One object serves both writes: after the primary account is written, its mirror
                // and currency fields are overwritten in place and the same object is written
                // again as the mirror.
                BussinessLogic.SLCustListProperties objProp = new BussinessLogic.SLCustListProperties();
                objProp.CustCode = txtAcc.Text;
                objProp.CustName = txtName.Text;
                objProp.Address1 = txtAddr1.Text;
                objProp.Address2 = txtAddr2.Text;
                objProp.Address3 = txtAddr3.Text;
                objProp.Address4 = txtAddr4.Text;
                objProp.Comment1 = txtComm1.Text;
                objProp.Comment2 = txtComm2.Text;
                objProp.Comment3 = txtComm3.Text;
                objProp.Comment4 = txtComm4.Text;
                objProp.CurCode = txtCurrency.Text;
                objProp.StatementAccCode = txtAccDiff.Text;
                objProp.CustClassCode = txtClassification.Text;
                objProp.CountryCode = txtCountry.Text;
                objProp.CustBankAccCode = txtBankAcc.Text;
                objProp.CustSalesAccCode = txtNominalAcc.Text;
                objProp.CustControlAccCode = txtSLContolAcc.Text;
                objProp.CustDiscAccCode = txtSLDiscAcc.Text;
                objProp.VATCode = txtDefVatCode.Text;
                objProp.VATRegnNo = txtVATRegnNO.Text;
                objProp.DeliveryAddress1 = txtDelAddr1.Text;
                objProp.DeliveryAddress2 = txtDelAddr2.Text;
                objProp.DeliveryAddress3 = txtDelAddr3.Text;
                objProp.DeliveryAddress4 = txtDelAddr4.Text;
                // A price code of "C" is stored as "0", and any other text is stored unchanged.
                // For example, "C" gives "0" and "2" gives "2".
                if (cboInvPriceCode.Text == "C")
                {
                    objProp.InvPriceCode = "0";
                }
                else                
                {
                    objProp.InvPriceCode = cboInvPriceCode.Text;
                }

                // Only the PL and PO module types store a payment priority, parsed from the
                // combo's text as an integer. A value that is not numeric makes Convert.ToInt32
                // throw, and the catch below passes that on to the caller. Every other module
                // stores 0.
                if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                {
                    objProp.PaymentPriority = Convert.ToInt32(cboInvPriceCode.Text);
                }
                else
                {
                    objProp.PaymentPriority = 0;
                }

                // These two conversions have no blank check, unlike the credit limit below, so
                // empty discount text throws a FormatException out of SaveAccount.
                objProp.CustDisc = Convert.ToDecimal(txtDisc.Text);
                objProp.SetlDisc = Convert.ToDecimal(txtSettlDisc.Text);
                objProp.DefaWHCode = txtWarehouse.Text;
                // A blank or whitespace-only credit limit is saved as 0.00 rather than failing the
                // conversion.
                if (txtcreditLimit.Text.Trim() != "")
                {
                    objProp.CrLimit = Convert.ToDecimal(txtcreditLimit.Text);
                }
                else
                {
                    objProp.CrLimit = 0.00M;
                }
                // When the field is blank, PayDays is not assigned and keeps whatever value the
                // properties object starts with.
                if (txtPayDays.Text.Trim() != "")
                {
                    objProp.PayDays = Convert.ToInt32(txtPayDays.Text);
                }
                // The trimmed text must be exactly "0". In that case an empty month option is
                // replaced by "Date of Invoice", which is also written back into the combo so the
                // screen shows what was saved. For any other day count, the combo text is saved as
                // it is, even when empty.
                if (txtPayDays.Text.Trim() == "0")
                {
                    if (cboPayMonths.Text.Trim() == "")
                    {
                        cboPayMonths.Text = "Date of Invoice";
                    }
                    objProp.PayMonths = cboPayMonths.Text;
                }
                else
                {
                    objProp.PayMonths = cboPayMonths.Text;
                }
                objProp.CustBal = Convert.ToDecimal(txtBalance.Text);
                objProp.PayeeName = txtPayeeName.Text;
                objProp.CustBankAcc = txtBankAccNo.Text;
                objProp.SortCode = txtSortcode.Text;
                objProp.AutopayRef = txtBOBS.Text;
                objProp.ExtraRef = txtExtraRef.Text;
                objProp.CustRemark = memoEdit1.Text;
                objProp.ContactName = txtContactName.Text;
                objProp.TelephoneNo = txtTelph.Text;
                objProp.Email = txtEmailId.Text;
                objProp.CCEmail = txtCCemailId.Text;
                objProp.EmailAttachFormat = txtDocFormat.Text;
                objProp.Fax = txtFax.Text;


                objProp.DocumentPassword = txtEnterPassword.Text;
                // Each checkbox is stored as an integer, 1 when checked and 0 when not; OnHold
                // uses a 16-bit integer instead.
                objProp.FIsDocPass = Convert.ToInt32(chkPass.Checked);
                objProp.FIsBnkDocPass = Convert.ToInt32(chkBnkDocPass.Checked);
                objProp.BankDocPassword = txtBnkEnterPass.Text;

                objProp.UserID = GlobalVeriables.UserID;
                // The timestamp is local machine time, taken when the record is built rather than
                // when the database write happens.
                objProp.ModifiedOn = System.DateTime.Now;
                objProp.VerNo = GlobalVeriables.VersionNo;

                objProp.OnHold = Convert.ToInt16(chkOnHold.Checked);
                objProp.OnlyDelivery = Convert.ToInt32(chkDelAddOnly.Checked);

                objProp.FIsPavByBacs = Convert.ToInt32(chkPayByBacs.Checked);
                objProp.FIsSendByMail = Convert.ToInt32(chkSendByEmail.Checked);
                objProp.EMailBank = txtBankEamilId.Text;
                // This stores the item index, not its text, so reordering the combo's items
                // changes the meaning of stored values; with nothing selected the index is -1.
                objProp.RemittanceEmailType = cmbRemittanceSetting.SelectedIndex;
                objProp.CCEmailBank = txtBankCCemalId.Text;
                objProp.EmailAttachFormatBank = txtBankFormat.Text;
                objProp.FIsSentByEmailBank = Convert.ToInt32(chkBankSendByEmail.Checked);
                objProp.FIsSentByFax = Convert.ToInt32(chkSentByFax.Checked);
                // The mirror fields start out cleared so that the primary account is written as an
                // ordinary account; the mirror branches below set them only after that write.
                objProp.MirrorAcc = 0;
                objProp.MirrorAccCode = "";
                objProp.strPostCode = txtPostCode.Text;
                objProp.strDiscCateg = txtDicountMatrix.Text;

                // The edit path needs all three conditions at once. If the form is neither editing
                // with a "Save" caption nor adding, SaveAccount writes nothing.
                if (IsOnEdit == true && btnSave.Text == "Save" && IsAdding == false)
                {
                    // The primary account is updated before any mirror work, so a failure in the
                    // mirror step leaves the primary change already written.
                    objProp.UpdateCustSuppAcc(txtAcc.Text, true);

                    // Foreign-currency account: look up an existing mirror. A row with a non-empty
                    // strCustCode is updated, and having no row at all creates a new mirror. A row
                    // whose strCustCode is empty leads to no mirror write.
                    if (strhostCurrency != txtCurrency.Text.Trim())
                    {
                        DataTable dt = new DataTable();
                        dt = objList.getMirrorAccRecord(txtAcc.Text, string.Empty).Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            if (dt.Rows[0]["strCustCode"].ToString() != "")
                            {
                                objProp.MirrorAcc = 1;
                                objProp.MirrorAccCode = txtAcc.Text;
                                // The mirror gets the host currency and points back to the account
                                // through MirrorAccCode. For example, with host GBP and account
                                // EUR, the primary is written in EUR and the mirror in GBP.
                                objProp.CurCode = strhostCurrency;
                                objProp.UpdateCustSuppAcc(dt.Rows[0]["strCustCode"].ToString(), true);
                            }
                        }
                        else
                        {
                            objProp.MirrorAcc = 1;
                            objProp.MirrorAccCode = txtAcc.Text;
                            objProp.CurCode = strhostCurrency;
                            objProp.UpdateCustSuppAcc(objList.getMirrorAccCode(), false);

                        }                       
                    }
                    else
                    {
                        // The account is now in the host currency, so it no longer needs a mirror.
                        // Any mirror row found is removed from tblMaster by its code.
                        DataTable dt = new DataTable();
                        dt = objList.getMirrorAccRecord(txtAcc.Text, string.Empty).Tables[0];

                        if (dt.Rows.Count > 0)
                        {
                            // Single quotes in the code are doubled so they stay inside the SQL
                            // literal; a code A'B becomes 'A''B'.
                            string strQ = "delete from " + tblMaster + " where strCustCode='" + Convert.ToString(dt.Rows[0]["strCustCode"]).Replace("'", "''") + "'";
                            objUtils.DeleteRecord(strQ);
                        }

                    }
                }
                else if (IsAdding == true)
                {
                    // Adding path: the new account is written first. A mirror is created only when
                    // the chosen currency differs from the host currency.
                    objProp.UpdateCustSuppAcc(txtAcc.Text, false);

                    if (strhostCurrency != txtCurrency.Text.Trim())
                    {
                        objProp.MirrorAcc = 1;
                        objProp.MirrorAccCode = txtAcc.Text;
                        objProp.CurCode = strhostCurrency;
                        objProp.UpdateCustSuppAcc(objList.getMirrorAccCode(), false);

                    }
                }

            }
            catch (Exception)
            {
                // The exception is rethrown with its stack intact, so the caller decides what
                // message to show.
                throw;
            }
        }
        /// <summary>
        /// RangeCondition is cleared before closing so that no filter carries over. Any failure
        /// while closing shows a generic message instead of propagating.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                RangeCondition = "";
                this.Close();
                this.Dispose();
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Fills the currency from the first row of the ledger options only when the currency box
        /// is empty, and updates the label to match. A currency that has already been entered is
        /// never replaced.
        /// </summary>
        private void SetCurrency()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = objSLPLProp.getNLOptionsData();
                if (ds.Tables[0].Rows.Count > 0 && txtCurrency.Text =="")
                {
                    txtCurrency.Text = ds.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                    lblCurrency.Text = "Currency :  " + txtCurrency.Text;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }

        private void txtEmailId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {

                string[] arrEmailAddress = null;
                System.Text.RegularExpressions.Regex sRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                if (txtEmailId.Text.Trim().Contains(","))
                {
                    arrEmailAddress = txtEmailId.Text.Trim().Split(',');
                }
                else if (txtEmailId.Text.Trim().Contains(";"))
                {
                    arrEmailAddress = txtEmailId.Text.Trim().Split(';');
                }
                if (arrEmailAddress != null)
                {

                    foreach (var item in arrEmailAddress)
                    {


                        // Empty pieces, such as the one a trailing separator leaves, are skipped,
                        // and each piece is trimmed before matching.
                        if (item.Length > 0)
                        {
                            if (!sRegex.IsMatch(item.ToString().Trim()))
                            {
                                XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtEmailId.SelectAll();
                                // The loop does not stop at the first failure, so each bad address
                                // shows its own message; setting Cancel keeps focus in the box.
                                e.Cancel = true;
                            }
                        }
                    }

                }
                else
                {
                    // A single address is matched without trimming, so leading or trailing spaces
                    // make it fail.
                    System.Text.RegularExpressions.Regex SRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                    if (txtEmailId.Text.Length > 0)
                    {
                        if (!SRegex.IsMatch(txtEmailId.Text))
                        {
                            XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtEmailId.SelectAll();
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Applies the same separators, pattern and cancel behaviour as the main email check, to
        /// the CC address box.
        /// </summary>
        private void txtCCemailId_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                string[] arrCCEmailAddress = null;
                System.Text.RegularExpressions.Regex cRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                if (txtCCemailId.Text.Trim().Contains(","))
                {
                    arrCCEmailAddress = txtCCemailId.Text.Trim().Split(',');
                }
                else if (txtCCemailId.Text.Trim().Contains(";"))
                {
                    arrCCEmailAddress = txtCCemailId.Text.Trim().Split(';');
                }
                if (arrCCEmailAddress != null)
                {
                    foreach (var item in arrCCEmailAddress)
                    {

                        if (item.Length > 0)
                        {
                            if (!cRegex.IsMatch(item.ToString().Trim()))
                            {
                                XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtCCemailId.SelectAll();
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {
                    System.Text.RegularExpressions.Regex SRegex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z][\w\.-]{0,28}[a-zA-Z0-9]@[a-zA-Z0-9][\w\.-]*[a-zA-Z0-9]\.[a-zA-Z][a-zA-Z\.]*[a-zA-Z]$");

                    if (txtCCemailId.Text.Length > 0)
                    {
                        if (!SRegex.IsMatch(txtCCemailId.Text))
                        {
                            XtraMessageBox.Show("Invalid email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            txtCCemailId.SelectAll();
                            e.Cancel = true;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while validating email address.", GlobalVeriables.CompanyName);
            }
        }

        private void xtraTabPageActivity_Click(object sender, EventArgs e)
        {
            // The result of the warning is ignored; clicking the tab only triggers the check.
            noCodeWarning();
        }


        /// <summary>
        /// Reloads the navigation list from the account query and refreshes the binding. dtList is
        /// cleared first, so an empty result leaves it null; the navigation handlers then fail on
        /// dtList.Rows and show their loading message.
        /// </summary>
        private void Update_CurrencyManager()
        {
            try
            {
                dtList = null;
                DataSet[] ds;
                ds = objList.SLCustData(string.Empty);
                if (ds[0].Tables[0].Rows.Count > 0)
                {
                    dtList = ds[0].Tables[0];
                }
                if (objCurMng != null)
                {
                    // The manager is refreshed only if it already exists, and binding is resumed
                    // so the bound editors show the reloaded rows.
                    objCurMng.Refresh();
                    objCurMng.ResumeBinding();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Moves to the first row. Position 0 disables First and Prev and enables Last and Next.
        /// </summary>
        private void buttonFirst_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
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
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonLast_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Moves to the last row. With three rows the position becomes 2, which disables
                // Last and Next.
                objCurMng.Position = dtList.Rows.Count - 1;
                if (objCurMng.Position == dtList.Rows.Count - 1)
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
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonNext_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] drr = null;
                // Finds the current row from AccCode instead of reading objCurMng.Position. If no
                // row matches, drr[0] throws, and the catch shows the loading message.
                drr = dtList.Select("AccCode='" + AccCode + "'");
                int rowindex = dtList.Rows.IndexOf(drr[0]);

                // A list with only one row has nowhere to move, so all four navigation buttons are
                // disabled.
                if (dtList.Rows.Count > 1)
                {

                    // For example, at index 1 of 4 rows the position becomes 2; reaching index 3
                    // would disable Last and Next.
                    objCurMng.Position = rowindex + 1;
                    if (objCurMng.Position == dtList.Rows.Count - 1)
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
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void buttonPrev_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow[] drr = null;
                // Locates the current row by account code, the same way Next does. Unlike Next,
                // this handler does not check the row count before moving back.
                drr = dtList.Select("AccCode='" + AccCode + "'");
                int rowindex = dtList.Rows.IndexOf(drr[0]);
                objCurMng.Position = rowindex - 1;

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
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure. That failure shows a
        /// message and, for the email and password checks, switches to the tab that holds the
        /// field. Emptiness is tested against "" exactly, so text made only of spaces passes. It
        /// returns true only after checkSpecialPriceProduct also passes.
        /// </summary>
        private bool Validation()
        {
            try
            {
                if (txtCurrency.Text == "")
                {
                    XtraMessageBox.Show("Currency code should be entered.", GlobalVeriables.CompanyName);
                    txtCurrency.Focus();
                    return false;
                }
                if (chkSendByEmail.Checked == true)
                {
                    if (txtEmailId.Text == "")
                    {
                        XtraMessageBox.Show("Please specify email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        XtraTabList.SelectedTabPage = xtraTabPageMain;
                        txtEmailId.Focus();
                        txtEmailId.SelectAll();
                        return false;
                    }
                }
                if (chkPass.Checked == true)
                {
                    if (txtEnterPassword.Text == "")
                    {
                        XtraMessageBox.Show("Please enter document password.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        XtraTabList.SelectedTabPage = xtraTabPageMain;
                        txtEnterPassword.Focus();
                        txtEnterPassword.SelectAll();
                        return false;
                    }
                }
                if (chkBankSendByEmail.Checked == true)
                {
                    if (txtBankEamilId.Text == "")
                    {
                        XtraMessageBox.Show("Please specify bank email address.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        XtraTabList.SelectedTabPage = xtraTabPageBank;
                        txtBankEamilId.SelectAll();
                        txtBankEamilId.Focus();
                        return false;
                    }
                    
                }
                
                if (chkBnkDocPass.Checked == true)
                {
                    if (txtBnkEnterPass.Text == "")
                    {
                        XtraMessageBox.Show("Please enter bank document password.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        XtraTabList.SelectedTabPage = xtraTabPageBank;
                        txtBnkEnterPass.Focus();
                        txtBnkEnterPass.SelectAll();
                        return false;
                    }
                }

                // Unlike the checks above, a missing name only selects the box, without changing
                // tab or moving focus.
                if (txtName.Text == "")
                {
                    XtraMessageBox.Show("Name should be entered.", GlobalVeriables.CompanyName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtName.SelectAll();
                    return false; ;
                }
                if (checkSpecialPriceProduct() == false)
                {
                    return false;
                }
                return true; ;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void brBtnFind_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Reuses the search button's handler; the bar item's event arguments are passed as
                // plain EventArgs.
                btnAccSearch_Click(sender,e);
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
        }

        private void txtDefVatCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the VAT code runs the shared code warning. Nothing follows it, so the
                // early return has no effect.
                if (noCodeWarning() == false) return;
            }
            catch (Exception exc)
            {
                XtraMessageBox.Show("An error occurred while searching Vat code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Shared handler for the Yes/No checkboxes. It sets the caption and then, based on the
        /// control's Name, enables the controls that depend on it. Because it matches on name
        /// strings, renaming a checkbox in the designer quietly drops its extra behaviour. A sender
        /// that is not a CheckEdit makes the cast throw, and the catch rethrows it.
        /// </summary>
        private void CheckState(object sender, EventArgs e)
        {
            try
            {
                CheckEdit chk = (CheckEdit)sender;

                if (chk.Checked == true)
                {
                    chk.Text = "Yes";
                }
                else
                {
                    chk.Text = "No";
                }
                // Sending by email enables the document-password checkbox and both address boxes;
                // unchecking disables them without clearing their text.
                if (chk.Name == "chkSendByEmail")
                {
                    if (chk.Checked == true)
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
                }
                if (chk.Name == "chkBankSendByEmail")
                {
                    if (chk.Checked == true)
                    {
                        chkBnkDocPass.Enabled = true;
                        txtBankEamilId.Enabled = true;
                        txtBankCCemalId.Enabled = true;
                    }
                    else
                    {
                        chkBnkDocPass.Enabled = false;
                        txtBankEamilId.Enabled = false;
                        txtBankCCemalId.Enabled = false;
                    }
                }
                if (chk.Name == "chkPayByBacs")
                {
                    // The save button's caption serves as the editable-mode flag here. With any
                    // caption other than "Save", the BACS bank fields stay disabled whatever the
                    // checkbox state.
                    if (btnSave.Text != "Save")
                    {
                        txtBOBS.Enabled = txtBankAccNo.Enabled =
                             txtSortcode.Enabled = txtExtraRef.Enabled = false;
                    }
                    else
                    {
                        // In editable mode, all four BACS fields follow the checkbox together.
                        txtBOBS.Enabled = txtBankAccNo.Enabled =  
                            txtSortcode.Enabled = txtExtraRef.Enabled = chkPayByBacs.Checked;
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
