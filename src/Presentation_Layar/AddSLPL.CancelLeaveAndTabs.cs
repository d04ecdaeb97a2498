/*
 * Runs the account form's Cancel/Delete button, the checks made when the account code and related
 * fields lose focus, the currency labels, and the loading of each tab's data. The Cancel button's
 * caption works as a mode switch: "Cancel" backs out of an edit or an add, and "Delete" removes
 * the account after checking it has no transactions. The handlers share form state such as
 * IsOnEdit, IsAdding, IsOtherForm, dtList, dtNLOption and strhostCurrency, with txtAcc as the key
 * that drives every lookup. Changing tabs fills the period and year combos through loadPeriods,
 * then shows turnover for the chosen year and the year before.
 */
namespace ZalmeNia.Presentation_Layar
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using ZalmeNia;
    using ZalmeNia.BussinessLogic;
    using ZalmeNia.DataAccess;
    using ZalmeNia.Presentation_Layar;

    public partial class AddSLPL : XtraForm
    {

        /// <summary>
        /// The button's current Text picks the action, "Cancel" or "Delete"; any other caption
        /// makes a click do nothing. The finally block always puts the cursor back.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnCancel.Text == "Cancel")
                {
                    // When the form was opened from another form, Yes clears IsAccAdded and closes
                    // the form, and No leaves it open. Both answers return, so the edit and add
                    // resets below never run in this mode.
                    if (IsOtherForm)
                    {

                        if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {


                            IsAccAdded = false;
                            this.Close();
                            this.Dispose();
                        }
                        return;

                    }

                    // Backing out of an edit restores browse mode. It locks the fields, reloads
                    // the saved record through BindData to drop unsaved changes, and flips the
                    // caption to "Delete" so the next click deletes. IsOnEdit stays true.
                    if (IsOnEdit)
                    {
                        btnSave.Text = "Edit";
                        IsOnEdit = true;
                        btnAdd.Enabled = true;
                        btnCancel.Enabled = false;
                        btnAccSearch.Enabled = true;
                        txtAcc.Enabled = true;
                        EnableDisableControl(false);
                        // BindData is skipped when no account code is entered.
                        if (txtAcc.Text != "")
                        {
                            BindData(txtAcc.Text);
                        }
                        btnCancel.Text = "Delete";
                        btnCancel.Enabled = true;
                    }

                    // This is a separate if, not an else, so it can run right after the edit reset
                    // above. It applies only while adding and when the account list has rows.
                    if (dtList.Rows.Count > 0 && IsAdding)
                    {
                        if (XtraMessageBox.Show("Do you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // With an empty firstAccount, answering Yes changes nothing and the
                            // form stays in add mode.
                            if (this.firstAccount != "")
                            {
                                IsAdding = false;

                                btnSave.Text = "Edit";
                                IsOnEdit = true;
                                btnAdd.Enabled = true;
                                btnCancel.Enabled = false;
                                btnAccSearch.Enabled = true;
                                EnableDisableControl(false);
                                txtAcc.Enabled = true;
                                txtAcc.Text = firstAccount;
                                btnCancel.Text = "Delete";
                                btnCancel.Enabled = true;

                            }
                        }
                        else
                        {
                            // Answering No restarts the add through the Add button's handler
                            // instead of leaving add mode.
                            btnAdd_Click(sender, e);
                        }
                    }

                }
                else if (btnCancel.Text == "Delete")
                {
                    // Deleting runs in three stages: find any mirror account, refuse if the
                    // account has transactions, then delete both accounts in one SQL transaction.
                    String ddlCurrency = String.Empty;
                    String ddlAccount = String.Empty;
                    DataSet checkDataSet = null;
                    bool fIsMultiCurr = false;
                    String strMultiCurr = string.Empty;


                    // The options are reloaded on every delete, which also refreshes
                    // strhostCurrency. The tab handler uses that field to choose between host and
                    // foreign-currency turnover.
                    dtNLOption = objSLPLProp.getNLOptionsData().Tables[0];
                    strhostCurrency = dtNLOption.Rows[0]["strHostCurCode"].ToString();
                    // The mirror lookup happens only when multi-currency is not required and the
                    // account's currency differs from the host currency. For example, with host
                    // GBP and account currency EUR, a non-blank strMirrorAccCode on the account's
                    // own row becomes strMultiCurr and marks it for deletion too.
                    if (!Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]))
                    {
                        ddlCurrency = txtCurrency.Text;
                        if (strhostCurrency != ddlCurrency)
                        {
                            DataTable forMultiCur = null;
                            forMultiCur = objList.getAccountDetailsSLPL(txtAcc.Text).Tables[0];
                            if (forMultiCur.Rows.Count > 0)
                            {
                                if (forMultiCur.Rows[0]["strMirrorAccCode"].ToString() != null && forMultiCur.Rows[0]["strMirrorAccCode"].ToString() != "")
                                {
                                    fIsMultiCurr = true;
                                    strMultiCurr = forMultiCur.Rows[0]["strMirrorAccCode"].ToString();

                                }
                                else
                                {
                                    // If the account's own row has no mirror code,
                                    // getMirrorAccountDetailsSLPL is asked instead, and
                                    // strMirrorAccCode from its first row is used.
                                    forMultiCur = null;
                                    forMultiCur = objList.getMirrorAccountDetailsSLPL(txtAcc.Text).Tables[0];
                                    if (forMultiCur.Rows.Count > 0)
                                    {
                                        fIsMultiCurr = true;
                                        strMultiCurr = forMultiCur.Rows[0]["strMirrorAccCode"].ToString();
                                    }
                                }

                            }

                        }



                    }
                    else
                    {
                        ddlAccount = txtAcc.Text;

                    }
                    // Both branches end with ddlAccount equal to txtAcc.Text, so only the main
                    // account is checked for transactions, not the mirror.
                    if (ddlAccount == "")
                    {
                        ddlAccount = txtAcc.Text;
                    }
                    checkDataSet = objList.getAccountTransactionDetails(ddlAccount);
                    // A null result skips the delete with no message shown.
                    if (checkDataSet != null)
                    {
                        // A single transaction row is enough to block the delete.
                        if (checkDataSet.Tables[0].Rows.Count > 0)
                        {
                            XtraMessageBox.Show("Account " + txtAcc.Text + " used in transaction.\nCannot delete the account.", GlobalVeriables.CompanyName);
                        }
                        else
                        {
                            if (XtraMessageBox.Show("Do you want to delete the account?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                            {
                                // Both deletes share objTrans, so they commit together. If either
                                // throws, Commit is never reached, and the uncommitted transaction
                                // is rolled back when the using block disposes the connection. The
                                // catch then shows the delete error.
                                using (SqlConnection dConn = Connection.getDbConn())
                                {
                                    dConn.Open();
                                    SqlTransaction objTrans = dConn.BeginTransaction("Rollback");

                                    objList.Delete_SLPLAccount(txtAcc.Text, objTrans);
                                    if (fIsMultiCurr)
                                    {
                                        objList.Delete_SLPLAccount(strMultiCurr, objTrans);
                                    }
                                    objTrans.Commit();
                                    dConn.Close();
                                    dConn.Dispose();
                                    objTrans.Dispose();

                                    // After the delete, the full account list is reloaded and
                                    // txtAcc's Text is rebound to the AccCode column. objCurMng
                                    // becomes the binding's CurrencyManager for moving through
                                    // dtList. If the reload returns no rows, dtList stays null and
                                    // txtAcc keeps its old binding.
                                    DataSet[] dsList;
                                    this.dtList = null;

                                    dsList = objList.SLCustData(string.Empty);
                                    if (dsList[0].Tables[0].Rows.Count > 0)
                                    {
                                        this.dtList = dsList[0].Tables[0];
                                        txtAcc.DataBindings.Clear();
                                        this.txtAcc.DataBindings.Add("Text", this.dtList, "AccCode");
                                        this.objCurMng = (CurrencyManager)this.txtAcc.BindingContext[this.dtList];

                                    }


                                }
                            }

                        }


                    }


                }
            }
            catch (Exception ex)
            {


                // The message depends on the caption at the moment of failure. A cancel-from-edit
                // flips the caption to "Delete" partway through, so an error after that point is
                // reported as a delete error.
                if (btnCancel.Text == "Cancel")
                {
                    XtraMessageBox.Show("An error occurred while cancellation.", GlobalVeriables.CompanyName);
                }
                else if (btnCancel.Text == "Delete")
                {
                    XtraMessageBox.Show("An error occurred while deleting account.", GlobalVeriables.CompanyName);
                }
            }
            finally
            {
                Cursor.Current = System.Windows.Forms.Cursors.Default;
            }


        }

        private void txtWarehouse_Leave(object sender, EventArgs e)
        {

            try
            {
                if (this.txtWarehouse.Text.Trim() != "")
                {

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching warehouse.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCurrency_Leave(object sender, EventArgs e)
        {

            try
            {


                if (this.txtCurrency.Text.Trim() != "")
                {

                }

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching currency.", GlobalVeriables.CompanyName);
            }
        }

        private void txtCountry_Leave(object sender, EventArgs e)
        {

            try
            {
                if (this.txtCountry.Text.Trim() != "")
                {

                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching conutry code.", GlobalVeriables.CompanyName);
            }
        }



        /// <summary>
        /// A non-empty code is looked up in tblCustomerMaster whatever the module type. Single
        /// quotes are doubled, so O'Neil is searched as O''Neil.
        /// </summary>
        private void txtAccDiff_Leave(object sender, EventArgs e)
        {

            try
            {

                if (this.txtAccDiff.Text.Trim() != "")
                {


                    if (!objSLPLProp.IsExist("select * from tblCustomerMaster where strCustCode='" + this.txtAccDiff.Text.Replace("'", "''") + "'"))
                    {
                        // An unknown code gets a message and is cleared, and focus returns to the
                        // box.
                        XtraMessageBox.Show("Customer code does not exist.", GlobalVeriables.CompanyName);
                        this.txtAccDiff.Focus();
                        this.txtAccDiff.Text = "";
                        return;
                    }
                }
                else
                {
                    // Clearing the code also clears its description.
                    this.txtDiffAccDesc.Text = "";
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName);
            }
        }

        private void CheckAccountExist(object sender, EventArgs e)
        {

            return;



        }

        private void txtClassification_Leave(object sender, EventArgs e)
        {

            try
            {

                if (this.txtClassification.Text.Trim() != "")
                {
                }


            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching classification code.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// The account code is checked for duplicates when leaving the box, but only in add mode.
        /// AccCode is updated only after that check passes.
        /// </summary>
        private void txtAcc_Leave(object sender, EventArgs e)
        {
            try
            {

                // When noCodeWarning returns false and focus is moving to Cancel or Close,
                // validation is skipped so the user can back out of the form.
                if (noCodeWarning() == false)
                {

                    if (this.ActiveControl.Name == "btnCancel" || this.ActiveControl.Name == "btnClose")
                    {
                        return;

                    }
                }

                if (IsOnEdit == false)
                {
                    string strSql = "";
                    // The module type chooses the table. SL, SO and IN use tblCustomerMaster, and
                    // PL and PO use tblPLCustomerMaster. Quotes are doubled as in the other
                    // lookups.
                    if (GlobalVeriables.ModuleType == "SL" || GlobalVeriables.ModuleType == "SO" || GlobalVeriables.ModuleType == "IN")
                    {
                        strSql = "Select * from tblCustomerMaster where strCustCode='" + this.txtAcc.Text.Replace("'", "''") + "'";
                    }
                    else if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                    {
                        strSql = "Select * from tblPLCustomerMaster where strCustCode='" + this.txtAcc.Text.Replace("'", "''") + "'";
                    }


                    // A duplicate code keeps focus in the box with the text selected, and returns
                    // before AccCode is assigned.
                    if (objSLPLProp.IsDataExist(strSql))
                    {
                        XtraMessageBox.Show("Account already exist.", "Add Account");
                        this.txtAcc.Focus();
                        this.txtAcc.SelectAll();
                        return;
                    }
                }
                AccCode = this.txtAcc.Text;

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Sets the symbol labels beside the money fields. dtNLOption must already hold a row
        /// before this is called, because Rows[0] is read directly.
        /// </summary>
        private void addCurrencySymbol()
        {
            try
            {
                // Despite the names, strCurSymbol receives the host currency's symbol, and
                // strHostCurrSymbol receives the symbol of the currency in txtCurrency.
                String strCurSymbol = "";
                String strHostCurrSymbol = "";
                String curSql = "select strCurSymbl from tblCurrencyMaster where strCurCode=(select strHostCurCode from tblnloptions )";
                try
                {
                    // A failed host-symbol lookup is ignored, so strCurSymbol stays an empty
                    // string.
                    strCurSymbol = objSLPLProp.CurrecySymbo(curSql);
                }
                catch (Exception ex)
                {

                }

                // Only in multi-currency mode is the account's currency symbol looked up and its
                // rows in tblTranname read. Otherwise strHostCurrSymbol stays empty for the four
                // labels below, and the host-balance box keeps whatever visibility it had.
                if (Convert.ToBoolean(dtNLOption.Rows[0]["fIsReqMultiCur"]))
                {
                    curSql = "select strCurSymbl from tblCurrencyMaster where strCurCode='" + txtCurrency.Text.Replace("'", "''") + "'";
                    strHostCurrSymbol = objSLPLProp.CurrecySymbo(curSql);

                    dtTransactinExist = objUtils.getTable("select * from " + tblTranname + " where strCustCode='" + txtAcc.Text.Replace("'", "''") + "'");


                    // The host-currency balance box, labelled with the host symbol, is shown only
                    // for a foreign-currency account that already has transactions. In every other
                    // multi-currency case it is hidden.
                    if (dtNLOption.Rows[0]["strHostCurCode"].ToString() != txtCurrency.Text && dtTransactinExist.Rows.Count > 0)
                    {

                        if (dtTransactinExist.Rows.Count > 0)
                        {
                            this.txtHostCurrBal.Visible = true;
                            this.lblHostcurr.Visible = true;
                            this.lblHostcurr.Text = strCurSymbol;
                        }

                    }

                    else
                    {
                        this.txtHostCurrBal.Visible = false;
                        this.lblHostcurr.Visible = false;

                    }

                }
                this.lblCurSymBalance.Text = strHostCurrSymbol;
                this.lblCurSymTO.Text = strHostCurrSymbol;
                this.lblCurrSymCrLimit.Text = strHostCurrSymbol;
                this.lblCurSymTOL.Text = strHostCurrSymbol;


            }
            catch (Exception ex)
            {
                // Errors are rethrown, so the caller's handler shows the message.
                throw;
            }
        }

        /// <summary>
        /// Refreshes the selected tab, then recalculates this year's and last year's turnover for
        /// the account in txtAcc. The cursor is reset in finally, even on the early return.
        /// </summary>
        private void XtraTabList_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {

            try
            {

                Cursor = Cursors.WaitCursor;
                // When noCodeWarning returns false, nothing is loaded.
                if (noCodeWarning() == false)
                {
                    return;
                }

                if (txtAcc.Text != "" && txtAcc.Text != null)
                {

                    // The tab's Name picks the work. Activity and ledger tabs load their period
                    // combos and entries, and the rest just focus their first field. Unknown names
                    // fall through to the turnover step.
                    switch (XtraTabList.SelectedTabPage.Name)
                    {
                        case "xtraTabPageActivity":
                            loadPeriods(cboPeriod, cboYear);
                            // The remittance print button is shown only for the PL and PO modules.
                            if (GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO")
                            {
                                btnRemittancePrint.Visible = true;
                            }
                            else
                            {
                                btnRemittancePrint.Visible = false;
                            }
                            loadActivityEntries(RangeCondition);
                            break;
                        case "xtraTabPageSLPL":
                            loadPeriods(cboLedgerPeriod, cboLedgerYear);
                            loadLedgerEntries();

                            break;

                        case "xtraTabVATPr":
                            txtVATRegnNO.Focus();
                            txtVATRegnNO.SelectAll();
                            break;

                        case "xtraTabPageBank":
                            this.chkPayByBacs.Focus();
                            break;

                        case "xtraTabPGNLAcc":
                            txtSLContolAcc.Focus();
                            txtSLContolAcc.SelectAll();
                            break;
                        case "xtraTabPageMemoCon":
                            memoEdit1.Focus();
                            memoEdit1.SelectAll();
                            break;

                    }

                    // Index 0 of the year combo is the earliest year (curYear minus 10, from
                    // loadPeriods), so choosing it falls back to GlobalVeriables.curYear. Any
                    // other index uses the selected year's text.
                    if (cboYear.SelectedIndex > 0)
                    {
                        dtCurTurn = objList.getCustomerSummary(Convert.ToInt64(cboYear.Text), txtAcc.Text);
                    }
                    else
                    {
                        dtCurTurn = objList.getCustomerSummary(GlobalVeriables.curYear, txtAcc.Text);
                    }

                    if (dtCurTurn.Rows.Count > 0 && dtCurTurn != null)
                    {
                        String Accode = dtCurTurn.Rows[0]["strCustCode"].ToString().Trim();
                        // The account's own currency is read from the master table for the module
                        // type. If it equals strhostCurrency, curTurnOver is shown; otherwise
                        // curFCTurnOver, the foreign-currency figure, is shown.
                        String curSql = "select strCurCode from " + ((GlobalVeriables.ModuleType == "PL" || GlobalVeriables.ModuleType == "PO") ? "tblPLCustomerMaster" : "tblCustomerMaster") + " where strCustCode='" + Accode.Replace("'", "''") + "'";
                        string accCur = objUtils.ExecuteScalar(curSql).ToString();

                        if (dtCurTurn.Rows.Count > 0 && dtCurTurn != null)
                        {
                            if (dtCurTurn.Rows[0]["curTurnOver"].ToString().Trim() != "")
                            {
                                if (accCur == strhostCurrency)
                                {
                                    // Math.Round uses banker's rounding by default, so 1234.567
                                    // shows as 1234.57 but 2.345 shows as 2.34. A blank value
                                    // shows as 0.00.
                                    this.txtActivityTurnThisYr.Text = Math.Round(Convert.ToDecimal(dtCurTurn.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                                }
                                else
                                {
                                    this.txtActivityTurnThisYr.Text = Math.Round(Convert.ToDecimal(dtCurTurn.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                                }
                            }
                            else
                            {
                                this.txtActivityTurnThisYr.Text = "0.00";
                            }
                        }
                        else
                        {
                            this.txtActivityTurnThisYr.Text = "0.00";
                        }

                        // Last year's turnover uses the same year rule minus one. With index 0
                        // selected, curYear minus 1 is used, not the earliest listed year minus 1.
                        if (cboYear.SelectedIndex > 0)
                        {
                            dtCurTurn = objList.getCustomerSummary(Convert.ToInt64(cboYear.Text) - 1, txtAcc.Text);
                        }
                        else
                        {
                            dtCurTurn = objList.getCustomerSummary(GlobalVeriables.curYear - 1, txtAcc.Text);
                        }
                        if (dtCurTurn.Rows.Count > 0 && dtCurTurn != null)
                        {
                            if (dtCurTurn.Rows[0]["curTurnOver"].ToString().Trim() != "")
                            {
                                if (accCur == strhostCurrency)
                                {
                                    this.txtActivityTurnLastYr.Text = Math.Round(Convert.ToDecimal(dtCurTurn.Rows[0]["curTurnOver"]), 2).ToString().Trim();
                                }
                                else
                                {
                                    this.txtActivityTurnLastYr.Text = Math.Round(Convert.ToDecimal(dtCurTurn.Rows[0]["curFCTurnOver"]), 2).ToString().Trim();
                                }
                            }
                            else
                            {
                                this.txtActivityTurnLastYr.Text = "0.00";
                            }
                        }
                        else
                        {
                            this.txtActivityTurnLastYr.Text = "0.00";
                        }

                    }
                }




            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while changing tab.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor = Cursors.Default;
            }


        }

        /// <summary>
        /// Fills a period combo and a year combo from the first row of tblNlOptions. If that table
        /// has no rows, both combos are left untouched.
        /// </summary>
        private void loadPeriods(ComboBoxEdit cboPeriods, ComboBoxEdit cboYears)
        {
            try
            {
                string query = "Select * from tblNlOptions";
                DataSet sanFiscailYear = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);
                if (sanFiscailYear.Tables[0].Rows.Count > 0)
                {
                    int noOfPeriod = Convert.ToInt32(sanFiscailYear.Tables[0].Rows[0]["intNoOfPeriods"]);
                    cboPeriods.Properties.Items.Clear();
                    // "All" takes index 0, so period i sits at index i. With intNoOfPeriods 12,
                    // the items are All, 1, 2, and so on up to 12.
                    cboPeriods.Properties.Items.Add("All");
                    for (int i = 1; i <= noOfPeriod; i++)
                    {
                        cboPeriods.Properties.Items.Add(i);
                    }
                    int curYear = GlobalVeriables.curYear;
                    cboYears.Properties.Items.Clear();
                    // The year list runs from ten years before curYear to ten years after, 21
                    // items in all.
                    for (int k = curYear - 10; k <= curYear + 10; k++)
                    {
                        cboYears.Properties.Items.Add(k);
                    }
                    // rowintIndex keeps the current period, and it doubles as the combo index. A
                    // curPeriod of 3 selects item 3, and 0 selects "All".
                    rowintIndex = GlobalVeriables.curPeriod;
                    // SelectedItem matches the boxed int curYear against the int items added
                    // above.
                    cboYears.SelectedItem = curYear;
                    cboPeriods.SelectedIndex = rowintIndex;

                }


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
