/*
 * Code-behind handlers for an invoice entry form. They cover closing the form, loading a debtor or
 * supplier account, and opening search dialogs. Changing the account text drives most of the work:
 * it reads the customer row and sets the description, bank account, credit days, due date,
 * exchange rate and currency label. It also recomputes settlement discount on the grid rows and
 * rebuilds the grid. Shared form fields such as HostCurSymbol, FCCurSymbol, isForeignCurrAcc,
 * isConvMethod and length are set here for other handlers, and GlobalVeriables.FormName and
 * ModuleType choose which branches run.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Cancel form event.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dr = DialogResult.Yes;
                // Because && binds tighter than ||, the test reads: NL A/C is non-empty, or gross
                // is neither "0" nor "". Only the first grid row is checked, so an empty first row
                // closes the form without asking.
                if (Convert.ToString(grdvwSalesInvoice.GetRowCellValue(0, grdvwSalesInvoice.Columns["NL A/C"])) != string.Empty || grdvwSalesInvoice.GetRowCellValue(0, grdvwSalesInvoice.Columns[gross]).ToString() !="0" && grdvwSalesInvoice.GetRowCellValue(0, grdvwSalesInvoice.Columns[gross]).ToString() != "")
                {
                    // The exit prompt is shown only when the first row holds entered data;
                    // otherwise dr stays Yes and the form closes at once.
                    dr = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to exit?", GlobalVeriables.CompanyName, MessageBoxButtons.YesNo);
                }
                if (dr == DialogResult.Yes)
                {
                    btnCreateRule.Visible = false;
                    // Close is called before Dispose, so the form's closing events run before its
                    // resources are released.
                    Close();
                    Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading the grid or closing ends here with a fixed message,
                // and the form stays open.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// When the debtor account changes, to load rows to grid and total amounts to textbox.
        /// </summary>
        private void txtAccount_TextChanged(object sender, EventArgs e)
        {
            SLCustListProperties custListProperties = new SLCustListProperties();
            SalesInvoiceEntry salesEntry = new SalesInvoiceEntry();
            NLAccListProperties nlAccountObj = new NLAccListProperties();
            NLAccountList nlAccountObj1 = new NLAccountList();

            this.Cursor = Cursors.WaitCursor;
            DataSet dsNl = new DataSet();
            string custCuCode = string.Empty;
            string hostCuCode = string.Empty;
            // The two currency symbols are shared fields, so they are cleared before each lookup.
            // A failed lookup then cannot leave an earlier account's symbols on the rate label.
            HostCurSymbol = string.Empty;
            FCCurSymbol = string.Empty;
            string curUpRate = string.Empty;
            string query = string.Empty;
            try
            {
                // An empty account skips all lookups and goes to the else branch, which only
                // clears the description fields.
                if (txtAccount.Text != "" && txtAccount.Text != null)
                {
                    // The module type chooses the purchase or sales customer table. For any other
                    // value the query stays empty.
                    if (GlobalVeriables.ModuleType == "PL")
                    {
                        query = "Select * from tblPLCustomerMaster where " +
                         "strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                    }
                    if (GlobalVeriables.ModuleType == "SL")
                    {
                        query = "Select * from tblCustomerMaster where " +
                        "strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";
                    }

                    DataSet dsCustomer = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, query);

                    // When no customer row matches, the currency, description, rate, due date and
                    // grid are all left as they were.
                    if (dsCustomer.Tables[0].Rows.Count > 0)
                    {
                        txtCurrency.Text = dsCustomer.Tables[0].Rows[0]["strCurCode"].ToString();
                        lblAccDesc.Text = dsCustomer.Tables[0].Rows[0]["strCustName"].ToString();
                        // This default rate holds only until a currency code is found further
                        // down; the currency's last update rate then replaces it.
                        txtExchangeRate.Text = "1.0000000000";
                        string nlQuery = "select * from tblNLOptions";
                        // Options row read here is compared at the read-only check below to decide
                        // whether the rate may be typed.
                        DataSet dsNlOptions = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, nlQuery);

                        if (GlobalVeriables.FormName == "CashInvoice")
                        {
                            txtPaymentDesc.Text = dsCustomer.Tables[0].Rows[0]["strCustName"].ToString();
                             
                            // When the form is opened from bank reconciliation, the bank account
                            // comes from BankAccountReconcile and the customer's own bank code is
                            // ignored.
                            if(!isFromBankReconcile)
                            {
                                // A customer bank code is used only if isValidBankAcc returns a
                                // non-blank result. The cash code from dsSlDetls is the fallback
                                // only when the customer has no bank code at all. A non-blank but
                                // invalid code leaves the bank account text unchanged.
                                if (dsCustomer.Tables[0].Rows[0]["strCustBankAccCode"].ToString().Trim() != "")
                                {
                                    if (nlAccountObj1.isValidBankAcc(dsCustomer.Tables[0].Rows[0]["strCustBankAccCode"].ToString()).Trim() != "")
                                    {
                                        txtBankAccount.Text = dsCustomer.Tables[0].Rows[0]["strCustBankAccCode"].ToString();
                                    }
                                }
                                else if (dsSlDetls.Tables[0].Rows.Count > 0 && dsSlDetls.Tables[0].Rows[0]["strNLCashCode"].ToString().Trim() != "")
                                {
                                    txtBankAccount.Text = dsSlDetls.Tables[0].Rows[0]["strNLCashCode"].ToString();
                                }
                            }
                            else
                            {
                                txtBankAccount.Text = BankAccountReconcile;
                            }


                           
                        }

                        if (GlobalVeriables.FormName == "DetailInvoice")
                        {
                            // PayDays with PayMonths takes priority. Only when PayDays is empty
                            // does the code fall back to intCrDays.
                            if (dsCustomer.Tables[0].Rows[0]["PayDays"].ToString() != "" && dsCustomer.Tables[0].Rows[0]["PayDays"].ToString() != null)
                            {
                                txtCreditDays.Text = dsCustomer.Tables[0].Rows[0]["PayDays"].ToString();
                                string payMonth = dsCustomer.Tables[0].Rows[0]["PayMonths"].ToString();
                                // The due date is computed from the invoice date text, so that
                                // text must parse as a date or the catch block runs.
                                DateTime primDate = Convert.ToDateTime(dateEditDate.Text);

                                if (payMonth != "" && payMonth == "End of Month")
                                {
                                    // End of Month: the first of the next month less one day gives
                                    // the last day of the invoice month, and the credit days are added
                                    // to that. Example: 15 Mar with 30 days gives 1 Apr, then 1
                                    // Apr + (-1 + 30) days = 30 Apr, which is 31 Mar + 30 days.
                                    dateEditDueDate.Text = primDate.AddDays(1 - primDate.Day).AddMonths(1).AddDays(-1 + (Convert.ToDouble(txtCreditDays.Text))).ToShortDateString();
                                }

                                else
                                {
                                    // Date of Invoice adds the credit days to the invoice date;
                                    // for example, 15 Mar with 30 days gives 14 Apr. A PayMonths
                                    // value other than the two handled leaves the due date
                                    // unchanged.
                                    if (payMonth != "" && payMonth == "Date of Invoice")
                                    {
                                        dateEditDueDate.Text = (primDate.AddDays(Convert.ToDouble(txtCreditDays.Text))).ToShortDateString();
                                    }
                                }
                            }
                            else
                            {
                                // Without PayDays, intCrDays is used, or 0 if it is empty, so the
                                // credit days box always gets a number.
                                if (dsCustomer.Tables[0].Rows[0]["intCrDays"].ToString() != "" && dsCustomer.Tables[0].Rows[0]["intCrDays"].ToString() != null)
                                {
                                    txtCreditDays.Text = dsCustomer.Tables[0].Rows[0]["intCrDays"].ToString();
                                }
                                else
                                {
                                    txtCreditDays.Text = "0";
                                }
                                if (dateEditDate.Text != "")
                                {
                                    // With intCrDays 30 and an invoice date of 10 Jan, the due
                                    // date becomes 9 Feb. With 0 days the due date equals the
                                    // invoice date.
                                    dateEditDueDate.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtCreditDays.Text)).ToShortDateString();
                                }
                            }

                        }

                        if (dsNlOptions.Tables[0].Rows.Count > 0)
                        {
                            // The rate can be typed only when the customer's currency differs from
                            // the host currency in the NL options.
                            if (dsNlOptions.Tables[0].Rows[0]["strHostCurCode"].ToString() == dsCustomer.Tables[0].Rows[0]["strCurCode"].ToString())
                            {
                                txtExchangeRate.Properties.ReadOnly = true;
                            }
                            else
                            {
                                txtExchangeRate.Properties.ReadOnly = false;
                            }
                        }
                        // Settlement discount is recalculated for every current grid row from the
                        // customer's curSetlDisc percentage. This happens before the grid is
                        // rebound below.
                        for (int i = 0; i < grdvwSalesInvoice.RowCount; i++)
                        {
                            DataRow dr = grdvwSalesInvoice.GetDataRow(i);
                            // In NL-linked mode only rows with an NL A/C get a discount. For
                            // example, net 200 with curSetlDisc 2.5 gives 200 * 2.5 / 100 = 5.
                            if (isLinkedToNL == true && dr["NL A/C"].ToString() != "" && dr["NL A/C"].ToString() != null)
                            {
                                if (Convert.ToDecimal(dsCustomer.Tables[0].Rows[0]["curSetlDisc"]) != 0)
                                {
                                    decimal decValue = Convert.ToDecimal(dr[net]) * Convert.ToDecimal(dsCustomer.Tables[0].Rows[0]["curSetlDisc"]) / 100;
                                    grdvwSalesInvoice.SetRowCellValue(i, "settlDisc", decValue);
                                }
                                else
                                {
                                    // Zero is written explicitly so a discount left from an
                                    // earlier account is cleared when the new customer has none.
                                    grdvwSalesInvoice.SetRowCellValue(i, "settlDisc", 0);
                                }

                            }
                            else
                            {
                                // In unlinked mode a row qualifies only when its gross is
                                // non-empty and equal to zero. Rows with a non-zero or blank gross
                                // keep their existing settlDisc.
                                if (isLinkedToNL == false && (dr[gross].ToString() != "" ? Convert.ToDecimal(dr[gross]) == 0 : false) && dr[gross].ToString() != null)
                                {
                                    if (Convert.ToDecimal(dsCustomer.Tables[0].Rows[0]["curSetlDisc"]) != 0)
                                    {
                                        decimal decValue = Convert.ToDecimal(dr[net]) * Convert.ToDecimal(dsCustomer.Tables[0].Rows[0]["curSetlDisc"]) / 100;
                                        grdvwSalesInvoice.SetRowCellValue(i, "settlDisc", decValue);
                                    }
                                    else
                                    {
                                        grdvwSalesInvoice.SetRowCellValue(i, "settlDisc", 0);
                                    }

                                }
                            }
                        }

                        // Host currency is read again from getNLOptionData. If that returns no
                        // rows, everything below is skipped, including the grid rebuild and the
                        // foreign currency setup.
                        dsNl = nlAccountObj.getNLOptionData();
                        if (dsNl.Tables[0].Rows.Count > 0)
                        {
                            if (dsNl.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "" && dsNl.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != null)
                            {
                                if (dsNl.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                                {
                                    string sCustomerCur = "select strCurSymbl from tblCurrencyMaster where " +
                                                    "strCurCode='" + dsNl.Tables[0].Rows[0]["strHostCurCode"].ToString().Replace("'", "''") + "'";
                                    // CurrecySymbo runs the given query and returns its single
                                    // value as a string. The same helper is used below for the
                                    // last rate and the conversion method.
                                    HostCurSymbol = custListProperties.CurrecySymbo(sCustomerCur);
                                }
                                hostCuCode = dsNl.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim();
                            }

                            // The customer's currency code comes from the text box filled from
                            // strCurCode earlier in this handler.
                            custCuCode = txtCurrency.Text;
                            if (custCuCode.Trim() != "")
                            {
                                string sCustomerCur = "select strCurSymbl from tblCurrencyMaster where " +
                                                "strCurCode='" + custCuCode.ToString().Replace("'", "''") + "'";
                                FCCurSymbol = custListProperties.CurrecySymbo(sCustomerCur);

                                sCustomerCur = "select curLastUprate from tblCurrencyMaster where " +
                                                "strCurCode='" + custCuCode.ToString().Replace("'", "''") + "'";
                                curUpRate = custListProperties.CurrecySymbo(sCustomerCur);

                                // The currency's last update rate overwrites the default
                                // 1.0000000000 set earlier.
                                txtExchangeRate.Text = curUpRate;
                                bindSalesInvoice();

                                // length is taken from intTranRowCount in dsSlDetls before
                                // loadGridRows is called. If the value is empty, length keeps its
                                // previous value.
                                if (dsSlDetls.Tables[0].Rows.Count > 0 && dsSlDetls.Tables[0].Rows[0]["intTranRowCount"].ToString() != "" && dsSlDetls.Tables[0].Rows[0]["intTranRowCount"].ToString() != null)
                                {
                                    length = Convert.ToInt32(dsSlDetls.Tables[0].Rows[0]["intTranRowCount"]);
                                }

                                // The grid is rebound and reloaded only when the customer has a
                                // currency code.
                                loadGridRows();
                            }

                            // The account counts as foreign currency when its currency code is
                            // non-blank and differs from the host code. This sets isForeignCurrAcc
                            // and enables the rate box.
                            if (custCuCode.Trim() != "" && custCuCode.Trim() != hostCuCode.Trim())
                            {
                                isForeignCurrAcc = true;
                                // The rate label is built only when both symbols and a rate are
                                // known. Otherwise it keeps its previous text but is still shown
                                // as foreign.
                                if (HostCurSymbol.Trim() != "" && FCCurSymbol.Trim() != "" && txtExchangeRate.Text.Trim() != "")
                                {
                                    lblFCRate.Visible = true;

                                    string sCustomerCur = "select strConvMethod from tblCurrencyMaster where " +
                                                                          "strCurCode='" + custCuCode.ToString().Replace("'", "''") + "'";
                                    string strConvMethod = custListProperties.CurrecySymbo(sCustomerCur);

                                    // With method M the host amount is the foreign amount times
                                    // the rate. For example, rate 1.2 gives "( $ = € * 1.2 )" and
                                    // isConvMethod is false.
                                    if (strConvMethod == "M")
                                    {
                                        isConvMethod = false;
                                        lblFCRate.Text = "( " + HostCurSymbol + " = " + FCCurSymbol + " * " + txtExchangeRate.Text + " )";
                                    }
                                    else
                                    {
                                        if (strConvMethod == "D")
                                        {
                                            // With method D the rate is a divisor and isConvMethod
                                            // is true. Any other method value leaves both the flag
                                            // and the label text unchanged.
                                            isConvMethod = true;
                                            lblFCRate.Text = "( " + HostCurSymbol + " = " + FCCurSymbol + " / " + txtExchangeRate.Text + " )";
                                        }
                                    }
                                }
                                txtExchangeRate.Enabled = true;
                            }
                            else
                            {
                                // For a host currency account the label is hidden and the rate box
                                // is disabled, so the rate cannot be edited.
                                lblFCRate.Visible = false;
                                isForeignCurrAcc = false;
                                txtExchangeRate.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    // Clearing the account clears only the description texts; the grid, currency
                    // and rate are left as they were.
                    lblAccDesc.Text = string.Empty;
                    if (GlobalVeriables.FormName == "CashInvoice")
                    {
                        txtPaymentDesc.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// To validate customer textbox on leave.
        /// </summary>
        private void txtAccount_Leave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Leaving the box toward Finish, Cancel or Find Account skips the check. This lets
                // the user close the form or search without being forced back into an empty
                // account box.
                if (ActiveControl.Name == "btnFinish" || ActiveControl.Name == "btnCancel" || ActiveControl.Name == "btnFindAccount")
                {
                    return;
                }

                if (txtAccount.Text != "" && txtAccount.Text != null)
                {
                    // Action buttons are switched only while the save button's caption is "Save";
                    // Add is disabled and Save, Cancel and Delete Line are enabled.
                    if (btnSave.Text == "Save")
                    {
                        btnAdd.Enabled = false;
                        if (FIsEditPostInv == false)
                        {
                            // Store is enabled only when FIsEditPostInv is false.
                            btnStore.Enabled = true;
                        }
                        btnSave.Enabled = true;
                        btnCancel.Enabled = true;
                        btnDeleteLine.Enabled = true;
                    }
                }
                else
                {
                    // An empty account pulls focus back to the box, so the user cannot move on
                    // without entering one.
                    txtAccount.Focus();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Enter grid on got focus event.
        /// </summary>
        private void grdvwSalesInvoice_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // Which columns open their editor on focus depends on isLinkedToNL: Product Group
                // or NL A/C when linked, and Product Group or the net column when not linked.
                if ((isLinkedToNL && (grdvwSalesInvoice.FocusedColumn.FieldName == "Product Group" || grdvwSalesInvoice.FocusedColumn.FieldName == "NL A/C")) ||
                    (!isLinkedToNL && (grdvwSalesInvoice.FocusedColumn.FieldName == "Product Group" || grdvwSalesInvoice.FocusedColumn.FieldName == net)))
                {
                    // The editor is opened only when the focused row handle maps to a DataRow.
                    if (grdvwSalesInvoice.GetDataRow(grdvwSalesInvoice.FocusedRowHandle) != null)
                    {
                        grdvwSalesInvoice.ShowEditor();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this message includes the exception text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while entering grid details." + ex, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Click event of Bank Account button to invoke a form to select Bank account.
        /// </summary>
        private void btnBankAcc_Click(object sender, EventArgs e)
        {
            try
            {
                SearchProduct fSearchPrd = new SearchProduct();
                // IsNLAccount is static, so it is set before the dialog opens and reset
                // afterwards. Otherwise the next SearchProduct would also open in NL account mode.
                SearchProduct.IsNLAccount = true;
                fSearchPrd.showAddBtn = true;
                // ShowDialog blocks until the search closes; its choice comes back through
                // GlobalVeriables.searchItem.
                fSearchPrd.ShowDialog();
                fSearchPrd.showAddBtn = false;
                // A cancelled search leaves searchItem empty, so the current bank account is kept.
                if (GlobalVeriables.searchItem != "" && GlobalVeriables.searchItem != null)
                {
                    txtBankAccount.Text = GlobalVeriables.searchItem;
                }
                // The shared globals are cleared so a later search does not pick up this
                // selection.
                GlobalVeriables.searchItem = string.Empty;
                GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                SearchProduct.IsNLAccount = false;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while selecting bank account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// To display the customers search screen
        /// </summary>
        private void txtAccount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F7 in the account box runs the same handler as the Find Account button.
                if (e.KeyCode == Keys.F7)
                {
                    btnFindAccount_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching account.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// To display the Bank account search screen
        /// </summary>
        private void txtCreditDays_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // On a cash invoice, F7 in the credit days box opens the bank account search; on
                // other forms the key is ignored.
                if (GlobalVeriables.FormName == "CashInvoice")
                {
                    if (e.KeyCode == Keys.F7)
                    {
                        btnBankAcc_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching bank account.", GlobalVeriables.CompanyName);
            }
        }
    }
}
