/*
 * Sets up and drives the invoice-entry part of the DetailedInvoice form. InitializeComponents
 * reads ledger options, resets the header fields and calls controllAdjustment to show the controls
 * that GlobalVeriables.FormName needs. It then configures the grid editors and builds the line
 * grid through bindSalesInvoice before loading rows. bindSalesInvoice names the money columns
 * after the currency symbol and keeps those names in net, vat and gross, which addNewRow and
 * grdvwSalesInvoice_CustomRowCellEdit look up later, so it has to run first. The Init* methods
 * return Code/Description tables for lookups, picking purchase or sales ledger tables from
 * GlobalVeriables.ModuleType, and the Leave handlers keep credit days and due date in step for
 * detailed invoices.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using ZalmeNia.DataAccess;
using DevExpress.XtraGrid.Views.Grid;
using System.Runtime.InteropServices;
using DevExpress.XtraEditors;
using ZalmeNia.BussinessLogic;
using DevExpress.XtraEditors.Mask;

namespace ZalmeNia.Presentation_Layar
{
    public partial class DetailedInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Initialization
        /// <summary>
        /// Shows, hides, relabels and moves header controls to suit the invoice kind in
        /// GlobalVeriables.FormName. A FormName other than the three checked leaves every control
        /// as it was.
        /// </summary>
        private void controllAdjustment()
        {
            try
            {                
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "DetailInvoice")
                {
                    // A detailed invoice works on credit, so credit days and due date are shown
                    // and the cash-payment fields are hidden.
                    lblCreditDays.Visible = true;
                    lblDueDate.Visible = true;
                    lblPaymentDesc.Visible = false;

                    txtCreditDays.Visible = true;
                    dateEditDueDate.Visible = true;
                    txtPaymentDesc.Visible = false;
                    btnBankAcc.Visible = false;
                    txtFolio.Visible = false;
                    txtBankAccount.Visible = false;

                    // Fixed positions stack currency, exchange rate, credit days and due date in
                    // one column of labels.
                    lblCurrency.Location = new System.Drawing.Point(564, 27);
                    lblExchangeRate.Location = new System.Drawing.Point(564, 57);
                    lblCreditDays.Location = new System.Drawing.Point(564, 86);
                    lblDueDate.Location = new System.Drawing.Point(564, 115);
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CashInvoice")
                {
                    lblCreditDays.Visible = true;
                    lblDueDate.Visible = true;
                    lblPaymentDesc.Visible = true;
                    // A cash invoice reuses the credit-days and due-date labels for the bank/cash
                    // account and folio. This branch does not reset label positions, so they keep
                    // whatever location they already had.
                    lblCreditDays.Text = "Bank/Cash";
                    lblDueDate.Text = "Folio";
                    txtBankAccount.Visible = true;
                    txtCreditDays.Visible = false;
                    btnBankAcc.Visible = true;
                    txtFolio.Visible = true;
                    dateEditDueDate.Visible = false;
                    txtPaymentDesc.Visible = true;
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CreditNote")
                {
                    // A credit note has neither credit terms nor payment details, so all of those
                    // fields are hidden.
                    lblCreditDays.Visible = false;
                    lblDueDate.Visible = false;
                    lblPaymentDesc.Visible = false;

                    txtCreditDays.Visible = false;
                    dateEditDueDate.Visible = false;
                    txtPaymentDesc.Visible = false;
                    btnBankAcc.Visible = false;
                    txtFolio.Visible = false;
                    txtBankAccount.Visible = false;

                    lblCurrency.Location = new System.Drawing.Point(564, 27);
                    lblExchangeRate.Location = new System.Drawing.Point(564, 57);
                    lblCreditDays.Location = new System.Drawing.Point(564, 86);
                    lblDueDate.Location = new System.Drawing.Point(564, 115);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }      
        /// <summary>
        /// Prepares the form for a new invoice: reads options, clears header fields, applies the
        /// layout for the invoice kind, sets up the grid editors and builds and fills the line
        /// grid. The order matters, because the grid columns must exist before the row count is
        /// applied and rows are loaded.
        /// </summary>
        private void InitializeComponents()
        {
            try
            {
                SalesInvoiceEntry obj = new SalesInvoiceEntry();
                AddJournalEntry objjrnlentry = new AddJournalEntry();
                // tblNLOptions is read for its first row only; the code expects that row to exist.
                string strQry = "select * from tblNLOptions";
                DataSet dsGetOptions = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strQry);

                // An empty fIsReqNlAnal value counts as false, so Convert.ToBoolean never sees an
                // empty string.
                isReqNLAnal = (dsGetOptions.Tables[0].Rows[0]["fIsReqNlAnal"].ToString() == "") ? false : Convert.ToBoolean(dsGetOptions.Tables[0].Rows[0]["fIsReqNlAnal"]);

                // These settings come from the first row of dsSlDetls and are only read when that
                // row exists. Otherwise they keep their previous values.
                if (dsSlDetls.Tables[0].Rows.Count > 0)
                {
                    isUseLocalAnal = Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["FIsReqSecAnal"]);
                    isBypassAnal = Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["fIsBypassAnal"]);
                    isLinkedToNL = Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["fIsLinkedWithNL"]);

                    // The optional reference field is shown only when isUseOptionalRef is set and
                    // true.
                    if (dsSlDetls.Tables[0].Rows[0]["isUseOptionalRef"].ToString() != null && dsSlDetls.Tables[0].Rows[0]["isUseOptionalRef"].ToString() != "" && Convert.ToBoolean(dsSlDetls.Tables[0].Rows[0]["isUseOptionalRef"]))
                    {
                        lblOptionalRef.Visible = true;
                        txtOptionalRef.Visible = true;
                    }
                    else
                    {
                        lblOptionalRef.Visible = false;
                        txtOptionalRef.Visible = false;
                    }

                    dateEditDate.Text = DateTime.Now.ToShortDateString();
                }

                txtAccount.Text = "";
                txtReference.Text = "";
                txtOptionalRef.Text = "";
                txtDescription.Text = "";
                txtCreditDays.Text = "0";
                txtSettlDisc.Text = "0.00";
                txtBankAccount.Text = "";
                txtFolio.Text = "";
                txtPaymentDesc.Text = "";
                // The due date starts equal to the invoice date, which agrees with the zero credit
                // days set above.
                dateEditDueDate.Text = dateEditDate.Text;
                lblGridDesc.Text = "";
                lblAccDesc.Text = "";
                txtCurrency.Text = "";
                lblFCRate.Visible = false;
                // The exchange rate starts at 1 and cannot be edited.
                txtExchangeRate.Text = "1.0000000000";
                txtExchangeRate.Enabled = false;

                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "CashInvoice")
                {
                    // For a cash invoice the bank account defaults to the ledger cash code, and
                    // this line reads dsSlDetls row 0 directly.
                    txtBankAccount.Text = dsSlDetls.Tables[0].Rows[0]["strNLCashCode"].ToString().Trim();
                    btnStore.Enabled = false;
                }
                else
                {
                    btnStore.Enabled = true;
                }


                // Runs after the field resets so the visibility it applies is the last one set.
                controllAdjustment();

                //Apply masking on grid cells
                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                // Money columns get a numeric mask with two decimals, in the form's culture, and
                // the mask is also used for display.
                repositoryItemTextEdit2.Mask.Culture = CurrCulture;
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                // Account and product-group codes are upper-cased and limited to six characters.
                Acc.CharacterCasing = CharacterCasing.Upper;
                Acc.MaxLength = 6;
                Acc.Mask.EditMask = "[^'\"]+"; //using regular expression to mask special characters

                Analysis.CharacterCasing = CharacterCasing.Upper;
                // The analysis editor's maximum length follows AnalLenth, the same length
                // InitNominalAnalysis uses to filter codes.
                Analysis.MaxLength = AnalLenth;
                Analysis.Mask.EditMask = "[^'\"]+"; //using regular expression to mask special characters

                // A VAT code is a single upper-case character.
                VAtCode.MaxLength = 1;
                VAtCode.CharacterCasing = CharacterCasing.Upper;
                VAtCode.Mask.EditMask = "[^'\"]+"; //using regular expression to mask special characters


                loadPeriodInfo();
                bindSalesInvoice();
                if (dsSlDetls.Tables[0].Rows.Count > 0)
                {
                    // The transaction row count is taken only when intTranRowCount is non-empty.
                    // Otherwise length keeps its earlier value.
                    if (dsSlDetls.Tables[0].Rows[0]["intTranRowCount"].ToString() != "" && dsSlDetls.Tables[0].Rows[0]["intTranRowCount"].ToString() != null)
                    {
                        length = Convert.ToInt32(dsSlDetls.Tables[0].Rows[0]["intTranRowCount"]);
                    }
                }
                loadGridRows();
            }
            
            catch (Exception ex)
            {
                throw ex;
            }
        }      
        /// <summary>
        /// Returns the product-group analysis codes (type 'PG') as Code/Description, read from the
        /// purchase or sales ledger table according to ModuleType.
        /// </summary>
        private DataTable InitProductGroup()
        {
            try
            {
                string sqlProduct = string.Empty;
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    sqlProduct = "Select strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType='PG'"; 

                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    sqlProduct = "Select strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType='PG'"; 
                }

                DataTable dtProduct = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlProduct).Tables[0];
                return dtProduct;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the local analysis codes (type 'LA') in the same Code/Description shape, from
        /// the ledger table chosen by ModuleType.
        /// </summary>
        private DataTable InitSecondaryAnal()
        {
            try
            {  
                string sqlProduct = string.Empty;
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    sqlProduct = "Select strAnalCode as Code, strAnalDesc as Description from tblPLAnalMaster where strAnalType='LA'";
                }
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    sqlProduct = "Select strAnalCode as Code, strAnalDesc as Description from tblSLAnalMaster where strAnalType='LA'";
                }
                
                DataTable dtProduct = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlProduct).Tables[0];
                return dtProduct;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Returns nominal accounts as Code/Description and leaves out every code that starts with
        /// '@'.
        /// </summary>
        private DataTable InitNominalAccount()
        {
            try
            {
                string sqlNLACC = "Select strNLAccCode as Code, strNLAccName as Description from tblAccountMaster where strNLAccCode not like '@%'";

                DataTable dtNLAccount = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlNLACC).Tables[0];
               return dtNLAccount;
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns nominal analysis codes whose length equals AnalLenth. Their three descriptions
        /// are joined with commas, so "North", "Retail" and "Spares" become "North,Retail,Spares".
        /// </summary>
        private DataTable InitNominalAnalysis()
        {
            try
            {
                string sqlNLACC = "Select strAnalCode as Code, (strAnal1Desc+','+strAnal2Desc+','+strAnal3Desc) as Description from tblNLAnalysisMaster where LEN(strAnalCode)=" + AnalLenth.ToString();
                
                DataTable dtNLAccount = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlNLACC).Tables[0];
                return dtNLAccount;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }       
        private DataTable InitVat()
        {
            try
            {
                string sqlVAT = "Select strVATCode as Code, strVATDesc as Description  from tblVatMaster";

                 DataTable dtVat = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlVAT).Tables[0];
                 return dtVat;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Find Account
        #endregion

        #region Grid
        /// <summary>
        /// Sets widths, visibility and editability of the grid columns from the analysis flags.
        /// isFromAddNewFun is true while this setup runs and is reset at the end.
        /// </summary>
        private void addNewRow()
        {
            try
            {
                isFromAddNewFun = true;
                // The "Product Group" column width is set only when the analysis flag is "B" or
                // "P".
                if (analysisFlag == "B" || analysisFlag == "P")  //If product wise or both
                {
                    grdvwSalesInvoice.Columns["Product Group"].Width = 90;
                }

                grdvwSalesInvoice.Columns["NL A/C"].Width = 70;
                grdvwSalesInvoice.Columns["NL Anal."].Width = 70;
                grdvwSalesInvoice.Columns[net].Width = 80;
                grdvwSalesInvoice.Columns["VAT"].Width = 50;
                grdvwSalesInvoice.Columns[vat].Width = 70;
                grdvwSalesInvoice.Columns[gross].Width = 90;
                grdvwSalesInvoice.Columns["Line Narration"].Width = 150;
                grdvwSalesInvoice.Columns["settlDisc"].Visible = false;

                if (analysisFlag == "B") //If both Anal are defined, both has to be visible
                {
                    grdvwSalesInvoice.Columns["Product Group"].Visible = true;
                    // An empty AnalName means there is no local analysis column to show.
                    if (AnalName != "")
                        grdvwSalesInvoice.Columns[AnalName].Visible = true;
                }

                if (isBypassAnal == true && analysisFlag == "P")   //In case of bypass, Product anal has to be visible
                {
                    grdvwSalesInvoice.Columns["Product Group"].Visible = true;
                }

                // The NL analysis column is shown only when NL analysis is required and the ledger
                // is linked to NL. Otherwise it is hidden.
                if (isReqNLAnal == true && isLinkedToNL == true)
                {
                    grdvwSalesInvoice.Columns["NL Anal."].Visible = true;
                }
                else
                {
                    grdvwSalesInvoice.Columns["NL Anal."].Visible = false;
                }

                // NL account cells can only be edited and focused when the ledger is linked to the
                // nominal ledger.
                if (isLinkedToNL == true)
                {
                    grdvwSalesInvoice.Columns["NL A/C"].OptionsColumn.AllowEdit = true;
                    grdvwSalesInvoice.Columns["NL A/C"].OptionsColumn.AllowFocus = true;
                }
                else
                {
                    grdvwSalesInvoice.Columns["NL A/C"].OptionsColumn.AllowEdit = false;
                    grdvwSalesInvoice.Columns["NL A/C"].OptionsColumn.AllowFocus = false;
                }
                isFromAddNewFun = false;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds ten blank lines through the grid view, then applies the column setup and layout to
        /// them.
        /// </summary>
        private void AddGridRows()
        {
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    this.grdvwSalesInvoice.AddNewRow();
                }
                addNewRow();
                reloadLayout();
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion
        #region Events
        #region Footer Buttons
        /// <summary>
        /// On leaving credit days on a detailed invoice, works out the due date from the invoice
        /// date, the credit days and the customer's payment terms.
        /// </summary>
        private void txtCreditDays_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Leaving toward Finish or Cancel skips the recalculation. The finally block still
                // restores the cursor after this early return.
                if (base.ActiveControl.Name == "btnFinish" || base.ActiveControl.Name == "btnCancel")
                    return;

                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "DetailInvoice")
                {
                    if (txtCreditDays.Text == "")
                    {
                        // A blank entry becomes "0", and the due date is left unchanged.
                        txtCreditDays.Text = "0";
                    }
                    else
                    {
                        string strSQl=string.Empty;

                        if(ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                        {
                             strSQl="Select * from tblPLCustomerMaster where strCustCode=@CustCode";
                        }

                        if(ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                        {
                             strSQl="Select * from tblCustomerMaster where strCustCode=@CustCode";
                        }
                        // The customer is looked up by account code. If it is not found, Rows[0]
                        // throws and the catch shows the error message.
                        DataSet ds=SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSQl, new SqlParameter("@CustCode", txtAccount.Text));
                        if(ds.Tables[0].Rows[0]["PayDays"].ToString() != "" && ds.Tables[0].Rows[0]["PayDays"].ToString() != null)
                        {
                            string payDays=txtCreditDays.Text;
                            string payMonths=ds.Tables[0].Rows[0]["PayMonths"].ToString();
                            DateTime dtinvdate=Convert.ToDateTime(dateEditDate.Text);
                            if(payMonths != "" && payMonths == "End of Month")
                            {
                                // End of Month counts from the end of the invoice month:
                                // the first of the next month minus one day lands on that month's
                                // last day, and payDays is added. For example, an invoice on 15
                                // March with 10 days gives 31 March, then +10, so 10 April.
                                dateEditDueDate.Text=dtinvdate.AddDays(1 - dtinvdate.Day).AddMonths(1).AddDays(-1 + Convert.ToDouble(payDays)).ToShortDateString();
                            }
                            else if (payMonths != "" && payMonths == "Date of Invoice")
                            {
                                // "Date of Invoice" terms count from the invoice date itself: 1
                                // March with 30 days gives 31 March. Any other PayMonths value
                                // leaves the due date unchanged.
                                dateEditDueDate.Text = dtinvdate.AddDays(Convert.ToDouble(payDays)).ToShortDateString();
                            }
                            
                        }
                        else
                        {
                            // With no PayDays on the customer, credit days are simply added to the
                            // invoice date. For example, 10 June plus 14 days gives 24 June.
                            dateEditDueDate.Text = Convert.ToDateTime(dateEditDate.Text).AddDays(Convert.ToInt32(txtCreditDays.Text)).ToShortDateString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading credit days.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// On leaving the due date on a detailed invoice, sets credit days back to the whole number
        /// of days between invoice date and due date.
        /// </summary>
        private void dateEditDueDate_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (base.ActiveControl.Name == "btnFinish" || base.ActiveControl.Name == "btnCancel")
                    return;

                if (ZalmeNia.DataAccess.GlobalVeriables.FormName == "DetailInvoice")
                {
                    // The difference is taken from both DateTime values, so a due date of 31 March
                    // against an invoice dated 1 March gives 30 days.
                    TimeSpan ts = dateEditDueDate.DateTime - dateEditDate.DateTime;
                    string strSQLAccount = "";
                    if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                    {
                        // Single quotes in the account code are doubled so that the code stays
                        // inside the SQL string literal.
                        strSQLAccount = "Select * from tblPLCustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";                       
                    }
                    else
                    {
                        strSQLAccount = "Select * from tblCustomerMaster where strCustCode='" + txtAccount.Text.Replace("'", "''") + "'";                       
                    }

                    DataTable dt = objutils.getTable(strSQLAccount);
                    // Under "End of Month" terms, credit days count from the month end and not
                    // from the invoice date, so the plain difference would not match and credit
                    // days are kept. An unknown account still gets the plain difference.
                    if (dt.Rows.Count <= 0 || dt.Rows[0]["PayMonths"].ToString() != "End of Month")                    
                    {
                        // Convert.ToInt32 rounds TotalDays to the nearest whole number, so time
                        // parts on the two dates do not leave a fraction.
                        txtCreditDays.Text = Convert.ToInt32(ts.TotalDays).ToString().Trim();
                    }
                }
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show("An error occurred while calculating credit days. " , ZalmeNia.DataAccess.GlobalVeriables.FormName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        #endregion
        #region Line
        /// <summary>
        /// Builds an empty DataTable with the invoice line columns and binds the grid to it. It
        /// also sets net, vat and gross, the currency-labelled column names that the grid handlers
        /// match on.
        /// </summary>
        private void bindSalesInvoice()
        {
            try
            {
                DataTable dt = new DataTable();
                StockProperties obj = new StockProperties();
                AddJournalEntry objCmnSl = new AddJournalEntry();
                POPProperties objpop=new POPProperties();

                // The currency code from AddJournalEntry is the default. When a currency is
                // entered, its symbol from tblCurrencyMaster is used instead.
                curCode = objCmnSl.getCurrancycode();    
                if (dsSlDetls.Tables[0].Rows.Count > 0)
                {
                    AnalName = dsSlDetls.Tables[0].Rows[0]["strLocalAnalName"].ToString();
                }

                if (txtCurrency.Text.Trim() != "")
                {
                    string strSql = "select strCursymbl from tblCurrencyMaster where strCurCode= @CurCode";
                    curCode = SqlHelper.ExecuteScalar(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, strSql, new SqlParameter("@CurCode", txtCurrency.Text)).ToString();
                }

                // A currency symbol X gives the column names "VAT(X)", "NET(X)" and "Gross(X)".
                vat = "VAT(" + curCode + ")";
                net = "NET(" + curCode + ")";
                gross = "Gross(" + curCode + ")";
                
                // Flag "P" adds only the product-group column and "S" only the local-analysis
                // column. Any other value, including "B", adds both.
                if (analysisFlag == "P")                
                    dt.Columns.Add("Product Group", typeof(string));
                else if (analysisFlag == "S")
                    dt.Columns.Add(AnalName, typeof(string));
                else
                {
                    dt.Columns.Add("Product Group", typeof(string));
                    dt.Columns.Add(AnalName, typeof(string));
                }

                dt.Columns.Add("NL A/C", typeof(string));
                dt.Columns.Add("NL Anal.", typeof(string));
                dt.Columns.Add(net, typeof(decimal));
                dt.Columns.Add("VAT", typeof(string));
                dt.Columns.Add(vat, typeof(decimal));
                dt.Columns.Add(gross, typeof(decimal));
                dt.Columns.Add("Line Narration", typeof(string));
                // settlDisc is kept as a column in the data but hidden by addNewRow.
                dt.Columns.Add("settlDisc", typeof(decimal));
                dt.AcceptChanges();

                // The old grid columns are cleared and new ones are generated from the table.
                // BeginUpdate and EndUpdate batch the rebind into a single redraw.
                grdvwSalesInvoice.Columns.Clear();
                grdSalesInovice.BeginUpdate();
                grdSalesInovice.DataSource = dt.DefaultView;
                grdSalesInovice.MainView.PopulateColumns();
                grdSalesInovice.EndUpdate();
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Opens the customer search for the current ledger and, when a customer comes back, puts
        /// its code in the account box and checks it through getCustDetls.
        /// </summary>
        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "SL")
                {
                    FindDomecticInvoice frmFindDmInv = new FindDomecticInvoice();
                    frmFindDmInv.isCustomerCode = true;
                    frmFindDmInv.showAddBtn = true;
                    // The sales search is modal, and its flags are reset after it closes. The
                    // chosen customer is then read from the first row of
                    // SalesInvoiceEntry.BindCustomerListForInv.
                    frmFindDmInv.ShowDialog();
                    frmFindDmInv.isCustomerCode = false;
                    frmFindDmInv.showAddBtn = false;

                    SalesInvoiceEntry cmnInv = new SalesInvoiceEntry();
                    DataSet dsInvAccDetl = cmnInv.BindCustomerListForInv();
                    if (dsInvAccDetl.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = dsInvAccDetl.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        getCustDetls(dsInvAccDetl);
                    }
                    // searchItem is cleared so that a later search does not reuse this selection.
                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                }
                else if (ZalmeNia.DataAccess.GlobalVeriables.ModuleType == "PL")
                {
                    var objSearchPOP = new SearchPOP();
                    objSearchPOP.showAddBtn = true;
                    objSearchPOP.ShowDialog();
                    objSearchPOP.showAddBtn = false;
                    // After the purchase search closes, the customer is looked up by the code held
                    // in GlobalVeriables.searchItem.
                    string sqlBind = "Select * from tblplCustomerMaster where strCustCode=@CustCode";
                    DataSet dsCust = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, sqlBind, new SqlParameter("@CustCode", ZalmeNia.DataAccess.GlobalVeriables.searchItem));
                    if (dsCust.Tables[0].Rows.Count > 0)
                    {
                        txtAccount.Text = dsCust.Tables[0].Rows[0]["strCustCode"].ToString().Trim();
                        getCustDetls(dsCust);
                    }
                    ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
                }
                txtAccount.Focus();

            }

            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occurred while loading bank list." , ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Refuses customers flagged as delivery-only: it shows a message and blanks the account
        /// code, using the first row of the given DataSet.
        /// </summary>
        private void getCustDetls(DataSet dsInvAccDetl)
        {
            try
            {                
                if (Convert.ToBoolean(dsInvAccDetl.Tables[0].Rows[0]["FIsOnlyDelivery"]) == true)
                {
                    XtraMessageBox.Show("Delivery account can not be used as invoice account.", ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
                    txtAccount.Focus();
                    txtAccount.Text = string.Empty;
                }                

                ZalmeNia.DataAccess.GlobalVeriables.searchItem = "";
            }
            catch (Exception ex)
            {
                throw ex;
            }           
        }  
        /// <summary>
        /// Chooses the cell editor for each grid column by field name. The names must match those
        /// set in bindSalesInvoice.
        /// </summary>
        private void grdvwSalesInvoice_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                // All three money columns share the two-decimal numeric editor.
                if (e.Column.FieldName == vat)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == net)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == gross)
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                // Product group, NL account and local analysis cells use the upper-case,
                // six-character code editor.
                if (e.Column.FieldName == "Product Group" || e.Column.FieldName == "NL A/C" || e.Column.FieldName == AnalName)
                {
                    e.RepositoryItem = Acc;
                }
                if (e.Column.FieldName == "NL Anal.")
                {
                    e.RepositoryItem = Analysis;
                }
                // VAT cells use the single-character VAT code editor.
                if (e.Column.FieldName == "VAT")
                {
                    e.RepositoryItem = VAtCode;
                }
            }

            catch (Exception e1)
            {
                XtraMessageBox.Show("An error occurred while entering grid details." + e1, ZalmeNia.DataAccess.GlobalVeriables.CompanyName);
            }
        }
        #endregion
        #endregion
    }
}
