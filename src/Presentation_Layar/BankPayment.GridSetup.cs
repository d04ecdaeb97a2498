/*
 * Sets up and resets the bank payment entry form. InitializeComponents clears the header fields,
 * builds the grid cell editors, works out the current period and rebuilds the grid's empty table
 * through bindBankPayments. bindBankPayments stores the currency-labelled column names in the vat,
 * net, gross and period fields, and addNewRow finds columns by those same names, so it relies on
 * bindBankPayments having run first. The Analysis column exists only when the NL settings flag
 * fIsReqNlAnal is 1, and addNewRow and btnAdd_Click test that same flag. The search and Add
 * handlers both call InitializeComponents before loading an account or starting a new entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;


namespace ZalmeNia.Presentation_Layar
{
    /// <summary>
    /// Interface for Bank Payment Transaction Entry.
    /// </summary>
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        #region Varaiables

        #endregion
        #region Initialization

        /// <summary>
        /// Initialize Controls in the Form.
        /// </summary>
        private void InitializeComponents()
        {
            // Any failure here is caught and shown as one generic message, so the form stays open
            // with whatever was set before the failing step.
            try
            {
                //Create Objects.
                SalesInvoiceEntry billing = new SalesInvoiceEntry();
                StockProperties stockInfo = new StockProperties();
                AddJournalEntry addTrans = new AddJournalEntry();
                NLAccountList nlList = new NLAccountList();
                DataSet dsnl = nlList.getNLSettings();
                // The header fields are reset here, so callers that want to show a chosen bank
                // account must set txtBankAcc after this method returns.
                txtBankJournalNo.Text = "";
                txtBankAcc.Text = "";
                txtBankAccountDesc.Text = "";
                txtPeriod.Text = "";
                txtControlTotal.Text = "0.00";
                txtInputTotal.Text = "0.00";
                lblAccDesc.Text = "";
                lblAnalysisDesc.Text = "";
                // Numeric editor with the n2 mask, which shows two decimal places with group
                // separators in the CurrCulture format, for example 1234.5 is shown as 1,234.50 in
                // an English culture.
                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.Culture = CurrCulture; //19/07/2013
                repositoryItemTextEdit2.Mask.MaskType = MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                // The regular-expression mask takes one or two digits, a slash and a two- or
                // four-digit year, so a value such as 07/2013 or 07/13 is accepted.
                repositoryItemTextEdit3 = new RepositoryItemTextEdit();
                repositoryItemTextEdit3.Mask.Culture = CurrCulture; //19/07/2013
                repositoryItemTextEdit3.Mask.MaskType = MaskType.RegEx;
                repositoryItemTextEdit3.Mask.EditMask = @"([0-9]?[0-9]|[123]0|31)/([123][0-9])?[0-9][0-9]";
                repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = true;
                // Date editor with the "d" mask, which is the short date pattern of CurrCulture.
                RepositoryItemDateEdit1 = new RepositoryItemDateEdit();
                RepositoryItemDateEdit1.Mask.Culture = CurrCulture; //19/07/2013
                RepositoryItemDateEdit1.Mask.MaskType = MaskType.DateTime;
                RepositoryItemDateEdit1.Mask.EditMask = "d";
                RepositoryItemDateEdit1.Mask.UseMaskAsDisplayFormat = true;
                // Account codes are forced to upper case and limited to 6 characters. The edit
                // mask pattern allows one or more characters other than single or double quotes.
                Acc.CharacterCasing = CharacterCasing.Upper;
                Acc.MaxLength = 6;
                Acc.Mask.EditMask = "[^'\"]+";
                Anal.CharacterCasing = CharacterCasing.Upper;
                Anal.MaxLength = AnalLenth;
                // The VAT code cell takes one upper-case character, and the same pattern excludes
                // quote characters.
                VAtCode.MaxLength = 1;
                VAtCode.CharacterCasing = CharacterCasing.Upper;
                VAtCode.Mask.EditMask = "[^'\"]+";
                DataSet dsMapping = new DataSet();
                dsMapping = addTrans.getPeriodMappingDetl();
                // The period mapping table comes first. Only when it has no rows at all does the
                // current period and year from the NL settings apply.
                if (dsMapping.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dsMapping.Tables[0].Rows.Count; i++)
                    {
                        // Only the date part of today is compared, and both datFrom and datTo
                        // count as inside the range.
                        string today = Convert.ToDateTime(System.DateTime.Today).ToShortDateString();
                        if ((Convert.ToDateTime(today) >= Convert.ToDateTime(dsMapping.Tables[0].Rows[i]["datFrom"])) && (Convert.ToDateTime(today) <= Convert.ToDateTime(dsMapping.Tables[0].Rows[i]["datTo"])))
                        {
                            // The first matching row wins and the loop stops. The period is padded
                            // to two digits, so intPeriod 3 with intYearNo 7 gives "03/7". If no
                            // row covers today, txtPeriod keeps the empty text set above.
                            txtPeriod.Text = dsMapping.Tables[0].Rows[i]["intPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsMapping.Tables[0].Rows[i]["intYearNo"].ToString().Trim();
                            break;
                        }
                    }
                }
                else
                {
                    // Same format as above, but built from intCrntPeriod and intCrntYear of the
                    // first settings row.
                    if (dsnl.Tables[0].Rows.Count > 0)
                    {
                        txtPeriod.Text = dsnl.Tables[0].Rows[0]["intCrntPeriod"].ToString().Trim().PadLeft(2, '0') + "/" + dsnl.Tables[0].Rows[0]["intCrntYear"].ToString().Trim();
                    }
                }

                // The grid table is rebuilt first, so the column-name fields are set before the
                // grid rows are loaded.
                bindBankPayments();
                // The row count and analysis length are read only when settings exist and
                // intTranRowCount is not blank. Otherwise length and AnalLenth keep their earlier
                // values.
                if ((dsnl.Tables[0].Rows.Count > 0) && (dsnl.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != "") && (dsnl.Tables[0].Rows[0]["intTranRowCount"].ToString().Trim() != null))
                {
                    length = Convert.ToInt32(dsnl.Tables[0].Rows[0]["intTranRowCount"]);
                    // The analysis code length is the sum of the three analysis code part sizes,
                    // for example 2 + 3 + 1 gives 6. InitNominalAnalysis filters on this length.
                    AnalLenth = Convert.ToInt32(dsnl.Tables[0].Rows[0]["intNlAnalCode1Size"]) + Convert.ToInt32(dsnl.Tables[0].Rows[0]["intNlAnalCode2Size"]) + Convert.ToInt32(dsnl.Tables[0].Rows[0]["intNlAnalCode3Size"]);
                }
                txtBankJournalNo.Visible = false;
                loadGridRows();
                txtBankAcc.Focus();
                // After navButtons(true), Next and Last are switched off, so they stay off
                // whatever navButtons set for them.
                navButtons(true);
                btnLast.Enabled = false; //05/04/2013
                btnNext.Enabled = false; //05/04/2013
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while initializing form.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Add New row.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                // The settings are read again here so the Analysis width is set only when that
                // column was created.
                NLAccountList nlList = new NLAccountList();
                DataSet dsnl = nlList.getNLSettings();
                InitNominalAccount();
                InitVat();
                InitNominalAnalysis();
                // Columns are found by the names bindBankPayments added. period, net, vat and
                // gross are the stored currency-labelled names.
                grdvwBankPayment.Columns["Date"].Width = 100;
                grdvwBankPayment.Columns[period].Width = 80;
                grdvwBankPayment.Columns["A/C"].Width = 80;
                // Checking for a non-empty value before Convert.ToInt32 stops a blank flag from
                // throwing. Without this test, a missing Analysis column would leave
                // Columns["Analysis"] null.
                if ((dsnl != null) && (dsnl.Tables[0].Rows.Count > 0) && (dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "") && Convert.ToInt32(dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)//01/08/2013
                {
                    grdvwBankPayment.Columns["Analysis"].Width = 100;
                }
                grdvwBankPayment.Columns[net].Width = 100;
                grdvwBankPayment.Columns["VAT"].Width = 65;
                grdvwBankPayment.Columns[vat].Width = 80;
                // The VAT and gross amount columns are left editable so the split between net, VAT
                // and gross can be changed by hand.
                grdvwBankPayment.Columns[vat].OptionsColumn.AllowEdit = true;
                grdvwBankPayment.Columns[gross].Width = 100;
                grdvwBankPayment.Columns[gross].OptionsColumn.AllowEdit = true;
                grdvwBankPayment.Columns["Folio"].Width = 100;
                grdvwBankPayment.Columns["Narration"].Width = 130;
                grdvwBankPayment.Columns["Reconcile?"].Width = 80;
            }
            catch (Exception ex)
            {
                // Unlike InitializeComponents, this message adds the exception text.
                XtraMessageBox.Show("An error occurred grid rows setting." + ex.Message, GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Bind Nominal Accounts for Lookup.
        /// </summary>
        /// <returns></returns>
        private DataTable InitNominalAccount()
        {
            try
            {
                // Lists nominal accounts whose codes do not start with '@' and that have no master
                // account code (empty or NULL). They are returned as Code and Description columns
                // for lookups.
                string strSQL = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode not like '@%' and (strMAccCode = '' or strMAccCode is null) ";
                DataSet dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                return dsAccount.Tables[0];
            }
            catch (Exception ex)
            {
                // The bare throw passes the exception on with its stack trace, and the caller's
                // catch shows the message.
                throw;
            }
        }

        /// <summary>
        /// Bind Nominal Analysis for Lookup.
        /// </summary>
        /// <returns></returns>
        private DataTable InitNominalAnalysis()
        {
            try
            {
                // Only analysis codes whose length equals AnalLenth are listed, for example
                // LEN(strAnalCode)=6. With SQL Server's default settings, a NULL in any of the
                // three descriptions makes the joined Description NULL.
                string strSQL = "Select strAnalCode as Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) as Description from tblNLAnalysisMaster where LEN(strAnalCode)=" + AnalLenth.ToString();
                DataSet dsAccount = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                return dsAccount.Tables[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Bind VAT Nominal Lookup.
        /// </summary>
        /// <returns></returns>
        private DataTable InitVat()
        {
            try
            {
                // Every VAT code is listed, with no filter.
                string strSQL = "Select strVATCode as Code, strVATDesc as Description from tblVatMaster";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, strSQL);
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Bind Data to the Grid.
        /// </summary>
        private void bindBankPayments()
        {
            try
            {
                DataTable dt = new DataTable();     // instantiate data table object...
                AddJournalEntry AddJournal = new AddJournalEntry();
                NLAccountList nlList = new NLAccountList();
                DataSet dsnl = nlList.getNLSettings();
                // Column captions carry the currency code, so with "USD" the amount columns become
                // "NET(USD)", "VAT(USD)" and "Gross(USD)". These names are kept in fields because
                // other methods look the columns up by them.
                curCode = AddJournal.getCurrancycode();
                vat = "VAT(" + curCode + ")";
                net = "NET(" + curCode + ")";
                gross = "Gross(" + curCode + ")";
                period = "Period"; //29/07/2013

                dt.Columns.Add("Date", typeof(System.DateTime));
                dt.Columns.Add(period, typeof(string));
                dt.Columns.Add("A/C", typeof(string));
                // When no settings row exists, no Analysis column is added and the Analysis field
                // keeps its previous value.
                if ((dsnl != null) && (dsnl.Tables[0].Rows.Count > 0)) //10/08/2013
                {
                    if ((dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "") && Convert.ToInt32(dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)//01/08/2013
                    {
                        // The Analysis flag records whether this column exists, so other code can
                        // match it.
                        dt.Columns.Add("Analysis", typeof(string));
                        Analysis = true;
                    }
                    else //10/08/2013
                    {
                        Analysis = false;
                    }
                }
                dt.Columns.Add(net, typeof(decimal));
                dt.Columns.Add("VAT", typeof(string));
                dt.Columns.Add(vat, typeof(decimal));
                dt.Columns.Add(gross, typeof(decimal));
                dt.Columns.Add("Folio", typeof(string));
                dt.Columns.Add("Narration", typeof(string));
                dt.Columns.Add("Reconcile?", typeof(bool));
                // New rows start as not reconciled.
                dt.Columns["Reconcile?"].DefaultValue = false;


                // The table is empty here, so AcceptChanges leaves it with no pending changes
                // before it is bound.
                dt.AcceptChanges();
                // The data source change and column rebuild are wrapped in BeginUpdate/EndUpdate
                // so the grid redraws once. PopulateColumns replaces the view's columns with one
                // per table column, which removes any widths set earlier.
                grdBankPayment.BeginUpdate();
                grdBankPayment.DataSource = dt.DefaultView;
                grdBankPayment.MainView.PopulateColumns();
                grdBankPayment.EndUpdate();
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion
        #region Events

        /// <summary>
        /// Search BankPayment Journal List.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAccSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // An enabled Save button means an entry is being keyed. The chosen account then
                // becomes the account for new lines. Otherwise the saved journals for that account
                // are loaded.
                if (btnSave.Enabled)
                {
                    // Both static SearchProduct flags are set before the dialog is shown so it
                    // searches bank accounts for a bank payment. They are cleared again afterwards
                    // so later uses of SearchProduct start with them off.
                    SearchProduct.IsNLBankAccount = true;
                    SearchProduct searchBankPayment = new SearchProduct();
                    SearchProduct.isBankPaymt = true;
                    searchBankPayment.showAddBtn = true;
                    searchBankPayment.ShowDialog();
                    // The search dialog returns its choice through
                    // GlobalVeriables.dorrevikAttachmentCode. An empty or null value means nothing was
                    // picked.
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        // InitializeComponents runs before the chosen code is assigned because it
                        // clears txtBankAcc. Doing it the other way round would wipe the
                        // selection.
                        InitializeComponents();
                        btnCancel.Enabled = true;
                        btnAccSearch.Enabled = true;
                        txtBankAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                        selectedBankCode = txtBankAcc.Text;
                        txtControlTotal.Focus();
                    }
                    // The shared selection values are cleared whether or not anything was picked,
                    // so the next search cannot reuse a stale code.
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                    SearchProduct.IsNLBankAccount = false;
                    SearchProduct.isBankPaymt = false;
                    searchBankPayment.showAddBtn = false;
                }
                else
                {
                    SearchProduct.IsNLBankAccount = true;
                    SearchProduct searchBankPayment = new SearchProduct();
                    SearchProduct.isBankPaymt = true;
                    searchBankPayment.showAddBtn = true;
                    searchBankPayment.ShowDialog();
                    if (GlobalVeriables.dorrevikAttachmentCode != "" && GlobalVeriables.dorrevikAttachmentCode != null)
                    {
                        InitializeComponents();
                        btnCancel.Enabled = true;
                        btnAccSearch.Enabled = true;
                        txtBankAcc.Text = GlobalVeriables.dorrevikAttachmentCode;
                        selectedBankCode = txtBankAcc.Text;
                        // Outside entry mode, the journals for the chosen bank account are loaded
                        // in place of starting new lines.
                        loadJournals();
                    }
                    searchBankPayment.showAddBtn = false;
                    SearchProduct.IsNLBankAccount = false;
                    SearchProduct.isBankPaymt = false;
                    GlobalVeriables.searchItem = string.Empty;
                    GlobalVeriables.dorrevikAttachmentCode = string.Empty;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while searching account code.", GlobalVeriables.CompanyName);
            }
            finally
            {
                // The finally block restores the cursor even when an error message was shown.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Add New BankPayment.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Header totals start at 0.00 and the period is blanked. InitializeComponents then
                // works out the period again and rebuilds the empty grid.
                txtBankAcc.Text = "";
                txtControlTotal.Text = "0.00";
                txtInputTotal.Text = "0.00";
                txtPeriod.Text = "";
                InitializeComponents();
                lblAccDesc.Text = "";
                lblEntryDetails.Text = "Entry No. :";
                lblAccDesc.Text = "";
                lblAnalysisDesc.Text = "";
                // The button states switch to entry mode: Save, Cancel, Finish and Delete Line are
                // on and Add is off until the entry ends.
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnFinish.Enabled = true;
                btnAdd.Enabled = false;
                btnDeleteLine.Enabled = true;
                TraverseControls(this, true);
                txtBankAcc.Focus();
                // The journal number box stays hidden while a new entry is keyed, and the label
                // shows "Entry No. :" with no number.
                txtBankJournalNo.Visible = false;
                NLAccountList nlList = new NLAccountList();
                DataSet dsnl = nlList.getNLSettings();
                // The analysis description label is shown only when the settings flag is 1, which
                // matches whether the grid has an Analysis column. Without a settings row, its
                // visibility is left unchanged.
                if ((dsnl != null) && (dsnl.Tables[0].Rows.Count > 0))
                {
                    if ((dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim() != "") && Convert.ToInt32(dsnl.Tables[0].Rows[0]["fIsReqNlAnal"].ToString().Trim()) == 1)//01/08/2013
                    {
                        lblAnalysisDesc.Visible = true;
                    }
                    else
                    {
                        lblAnalysisDesc.Visible = false;
                    }
                }
                navButtons(true);
                btnNext.Enabled = false; //05/04/2013
                btnLast.Enabled = false; //05/04/2013


                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any failure is shown as one generic message, and the finally block restores the
                // cursor.
                XtraMessageBox.Show("An error occurred occured while adding new details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }
        #endregion
    }
}
