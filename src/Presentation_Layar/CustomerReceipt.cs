/*
 * Records a customer's receipt against that customer's open sales transactions and posts it to the
 * ledgers. A search dialog returns the chosen customer or bank code through
 * GlobalVeriables.searchItem; the customer's transactions with a nonzero unadjusted amount are
 * then loaded into a grid whose Receipt and Discount cells are the only editable ones. The payment
 * can be allocated by typing receipts, by Pay In Full row by row, or by Automatic in grid order.
 * All values live as text in the edit boxes or as cells of the grid's DataTable, and the save
 * steps parse them with Convert. Save runs seven steps in order on one SqlTransaction and commits
 * only if none of them throws.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;

using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;
using System.Data.SqlClient;
namespace ZalmeNia.Presentation_Layar
{
    public partial class CustomerReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared numeric editor for the Amount, Outstand, Receipt and Discount cells. It is built
        /// in CustomerReceipt_Load, so it stays null if loading fails before that point.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEdit2;
        /// <summary>
        /// Receipt value remembered by grdvwSalesReceipt_ShowingEditor between steps of one call.
        /// It is public, so code outside the form can also set it.
        /// </summary>
        public decimal tempLastValue;
        /// <summary>
        /// Flags set by the ShowingEditor handler to pick how Outstand is adjusted. Being fields,
        /// they keep their values from one call to the next.
        /// </summary>
        private Boolean IsLess;
        private Boolean IsEqual;
        private decimal tempCurrentValue;
        /// <summary>
        /// Outstand value most recently written to the focused row by the ShowingEditor handler.
        /// </summary>
        private decimal NewReceipt;

        /// <summary>
        /// Only builds the controls; all data is read from the database in CustomerReceipt_Load.
        /// </summary>
        public CustomerReceipt()
        {
           InitializeComponent();
        }
        /// <summary>
        /// Opens the search dialog in account mode. If a code comes back, it fills the customer
        /// code and name, currency and balance, then reloads the grid. bindJournalGrid reads
        /// GlobalVeriables.searchItem as its parameter, so it has to run before that value is
        /// cleared below.
        /// </summary>
        private void btnFindAccount_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FindCustomerReceipt find = new FindCustomerReceipt();
                find.IsAccount = true;
                find.ShowDialog();
                find.IsAccount = false;

                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    string sql1 = "Select strCustCode, strCustName from tblCustomerMaster where strCustCode=@custCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1, new SqlParameter("@custCode", GlobalVeriables.searchItem));
                    if (ds1.Tables[0].Rows.Count != 0)
                    {
                        txtAccount.Text = ds1.Tables[0].Rows[0][0].ToString().Trim();
                        txtAccDesc.Text = ds1.Tables[0].Rows[0][1].ToString().Trim();
                    }

                    string sql2 = "Select strCurCode, curCustBal from tblCustomerMaster where strCustCode=@custCode";
                    DataSet ds2 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql2, new SqlParameter("@custCode", GlobalVeriables.searchItem));
                    // No row-count check here: a code that matches no customer makes Rows[0]
                    // throw, and the catch shows the search message.
                    txtCurrency.Text = ds2.Tables[0].Rows[0][0].ToString().Trim();
                    // Formatted with group separators and two decimals: 12345.5 becomes
                    // "12,345.50". Convert.ToDecimal still parses that text later, because its
                    // default number style allows group separators.
                    txtAccBal.Text = Convert.ToDecimal(ds2.Tables[0].Rows[0][1]).ToString("#,0.00");

                    bindJournalGrid();
                }
                // Cleared on every path, so the next search, of either kind, starts with no
                // leftover code.
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred in searching.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Same dialog pattern in bank-account mode. Only the bank code and its name are filled;
        /// the grid and the customer fields are left alone. A code with no match leaves both boxes
        /// unchanged.
        /// </summary>
        private void btnFindBank_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FindCustomerReceipt find = new FindCustomerReceipt();
                find.IsBankAcc = true;
                find.ShowDialog();
                find.IsBankAcc = false;

                if (GlobalVeriables.searchItem != null && GlobalVeriables.searchItem != "")
                {
                    string sql1 = "Select strNLAccCode, strNLAccName from tblAccountMaster where strNLAccCode =@accCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1, new SqlParameter("@accCode", GlobalVeriables.searchItem));
                    if (ds1.Tables[0].Rows.Count != 0)
                    {
                        txtBankAcc.Text = ds1.Tables[0].Rows[0][0].ToString().Trim();
                        txtBankDesc.Text = ds1.Tables[0].Rows[0][1].ToString().Trim();
                    }
                }
                GlobalVeriables.searchItem = string.Empty;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred in searching.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Fills the form with defaults: the first customer by code, its name, its default bank
        /// account and the account's name, today's date, the current period, currency and balance.
        /// It also zeroes the amounts, builds the cell editor and loads that customer's open items.
        /// Save and Cancel stay disabled until Automatic or Pay In Full enables them.
        /// </summary>
        private void CustomerReceipt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                SalesInvoiceEntry obj = new SalesInvoiceEntry();
                DataSet dsper = obj.getPeriod();

                string sql = "select top(1)strCustCode from tblCustomerMaster order by strCustCode";
                // With no customers, ExecuteScalar yields null and ToString throws. The catch then
                // shows the load message, and every later step, including the cell editor setup,
                // is skipped.
                string cust = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql).ToString().Trim();
                txtAccount.Text = cust;

                string sql1 = "select strcustName from tblCustomerMaster where strCustCode=@custCode";
                string custname = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql1, new SqlParameter("@custCode", txtAccount.Text)).ToString().Trim();
                txtAccDesc.Text = custname;

                string sql2 = "select strCustBankAccCode from tblCustomerMaster where strCustCode=@custCode";
                string bacc = SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql2, new SqlParameter("@custCode", txtAccount.Text)).ToString().Trim();
                txtBankAcc.Text = bacc;

                string sql3 = "select strNLAccName from tblAccountMaster where strNLAccCode=@accCode";
                // Convert.ToString turns a null result into an empty string. A bank code with no
                // account row therefore gives a blank description here instead of the exception
                // the plain ToString calls above would raise.
                string bdesc = Convert.ToString(SqlHelper.ExecuteScalar(Connection.conn, CommandType.Text, sql3, new SqlParameter("@accCode", txtBankAcc.Text))).Trim();
                txtBankDesc.Text = bdesc;

                // Every save step parses this text with Convert.ToDateTime, so it must stay in a
                // form that the current culture can parse.
                txtDate.Text = DateTime.Now.ToShortDateString();

                if (dsper.Tables[0].Rows.Count > 0)
                {
                    // Joins the first two columns of the period row with a slash. Values 7 and 12
                    // give "7/12", which each save step splits back into period 7 and year 12.
                    // With no period row the box stays empty, and any save then fails at the
                    // split.
                    txtPeriod.Text = dsper.Tables[0].Rows[0][0].ToString().Trim() + "/" + dsper.Tables[0].Rows[0][1].ToString().Trim();
                }
                if (txtAccount.Text != null)
                {
                    // Stores the raw balance; the n2 mask on txtAccBal formats it for display.
                    string sql6 = "Select strCurCode, curCustBal from tblCustomerMaster where strCustCode=@custCode";
                    DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql6, new SqlParameter("@custCode", txtAccount.Text));
                    txtCurrency.Text = ds1.Tables[0].Rows[0][0].ToString().Trim();
                    txtAccBal.Text = ds1.Tables[0].Rows[0][1].ToString().Trim();
                }
                // btnAutomatic compares txtAmttoAlloc with the exact text "0.00", so the starting
                // values are written in that form.
                txtPaytAmt.Text = "0.00";
                txtAmttoAlloc.Text = "0.00";
                txtAnalysisTotal.Text = "0.00";

                repositoryItemTextEdit2 = new RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Shows two to four decimals with group separators and puts negatives in
                // parentheses: -1234.5 is shown as (1,234.50).
                repositoryItemTextEdit2.Mask.EditMask = "###,###,###,##0.00##;(###,###,###,##0.00##)";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;

                btnSave.Enabled = false;
                btnCancel.Enabled = false;

                // Uses the load variant because GlobalVeriables.searchItem holds no code yet. Its
                // subquery picks the same first customer that was put in txtAccount above.
                bindJournalGridOnLoad();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// Loads the open, undeleted transaction headers of the customer in
        /// GlobalVeriables.searchItem, in date then journal-number order. Because the view
        /// disallows sorting, this stays the row order that btnAutomatic allocates in. DISTINCT
        /// merges the duplicate rows the LEFT JOIN gives for headers with several invoice lines,
        /// since only header columns are selected. Receipt and Discount are computed zero columns
        /// that make the editable cells.
        /// </summary>
        private void bindJournalGrid()
        {
            try
            {
                string sql = "Select DISTINCT tblTranHeader.curSlJrnlNo,datTranDate As Date,strSecondDocType As Type,tblTranHeader.strVouchRef As Reference,tblTranHeader.strVouchDesc As Description," +
                           "curTotalTranAmount AS Amount,curUnAdjustAmount AS Outstand,convert(decimal,0) as Receipt, convert(decimal,0) as Discount " +
                           "FROM tblTranHeader LEFT JOIN tblInvoiceDetail " +
                           "ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo " +
                          "WHERE strCustCode = @custCode AND curUnAdjustAmount <> 0 AND tblTranHeader.fIsDeleted = 0 " +
                          "ORDER BY datTranDate,tblTranHeader.curSlJrnlNo";
                // A null search code is sent as SQL NULL, which matches no customer and leaves the
                // grid empty.
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql, new SqlParameter("@custCode", (object)GlobalVeriables.searchItem ?? DBNull.Value));
                grdSalesReceipt.BeginUpdate();
                // Binding to the table's view means SetRowCellValue edits change the DataRows. The
                // ShowingEditor handler reads Outstand's Original version to get the amount as it
                // was before those edits.
                grdSalesReceipt.DataSource = ds.Tables[0].DefaultView;
                // PopulateColumns rebuilds the columns, so hiding and locking must follow it. It
                // also brings back the columns that Save and Cancel clear.
                grdSalesReceipt.MainView.PopulateColumns();
                grdSalesReceipt.EndUpdate();
                // The journal number stays in the Columns collection while hidden;
                // updateTranHeader reads it from there. The eight visible columns run from Date at
                // index 0 to Discount at index 7.
                grdvwSalesReceipt.Columns["curSlJrnlNo"].Visible = false;
                grdvwSalesReceipt.Columns["Date"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Type"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Reference"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Amount"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Outstand"].OptionsColumn.AllowEdit = false;
            }
            catch (Exception d)
            {
                XtraMessageBox.Show("An error occurred in bind journal grid" + d.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Same query and column setup as bindJournalGrid, but the customer is chosen by the
        /// subquery for the lowest customer code, so no parameter is needed.
        /// </summary>
        private void bindJournalGridOnLoad()
        {
            try
            {
                string sql = "Select DISTINCT tblTranHeader.curSlJrnlNo,datTranDate As Date,strSecondDocType As Type,tblTranHeader.strVouchRef As Reference,tblTranHeader.strVouchDesc As Description," +
                            "curTotalTranAmount AS Amount,curUnAdjustAmount AS Outstand,convert(decimal,0) as Receipt, convert(decimal,0) as Discount " +
                            "FROM tblTranHeader LEFT JOIN tblInvoiceDetail " +
                            "ON tblTranHeader.curSlJrnlNo = tblInvoiceDetail.curSlJrnlNo " +
                            "WHERE strCustCode = (select top(1)strCustCode from tblCustomerMaster order by strCustCode) AND curUnAdjustAmount <> 0 AND tblTranHeader.fIsDeleted = 0 " +
                           "ORDER BY datTranDate,tblTranHeader.curSlJrnlNo";
                DataSet ds = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql);

                grdSalesReceipt.BeginUpdate();
                grdSalesReceipt.DataSource = ds.Tables[0].DefaultView;
                grdSalesReceipt.MainView.PopulateColumns();
                grdSalesReceipt.EndUpdate();
                grdvwSalesReceipt.Columns["curSlJrnlNo"].Visible = false;
                grdvwSalesReceipt.Columns["Date"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Type"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Reference"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Description"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Amount"].OptionsColumn.AllowEdit = false;
                grdvwSalesReceipt.Columns["Outstand"].OptionsColumn.AllowEdit = false;
            }
            catch (Exception d)
            {
                XtraMessageBox.Show("An error occurred in bind journal grid" + d.Message, GlobalVeriables.CompanyName);
            }
        }
        /// <summary>
        /// Swaps in the shared numeric editor for the four money columns. Every other column keeps
        /// the grid's default editor.
        /// </summary>
        private void grdvwSalesReceipt_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "Amount")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == "Outstand")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == "Receipt")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
                if (e.Column.FieldName == "Discount")
                {
                    e.RepositoryItem = repositoryItemTextEdit2;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Posts the payment to the nominal ledger. It fills one AddJournalEntry with header
        /// values, uses it for a bank debit line and then a control-account credit line, and
        /// finally writes the journal head. Both journal numbers are drawn inside the transaction,
        /// so they are only kept if the whole save commits.
        /// </summary>
        private void SaveJournalDescHead(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry obj = new AddJournalEntry();
                TranHeaderNInvoiceDetails invoiceDetails = new TranHeaderNInvoiceDetails();
                obj.GetJournalInfoToBind(trans);
                // SaveTranHeader makes the same SLJrnlAutoIncrement call later in the same
                // transaction.
                int slJrnlNoAutoInc = Convert.ToInt32(invoiceDetails.SLJrnlAutoIncrement(trans));
                obj.NlJrnlNo = obj.NlJrnlNoAutoIncreament(trans);
                // No space before PYT in this text, unlike the narration of the credit line:
                // journal 57 for customer ABC gives "S57PYT ABC".
                obj.NlJrnlDesc = "S" + slJrnlNoAutoInc.ToString() + "PYT " + txtAccount.Text;
                DateTime tranDate = Convert.ToDateTime(txtDate.Text);
                // Month end is the first of the month, plus one month, less one day. A date on the
                // 15th of a 30-day month gives the 30th of that month.
                obj.MEndDate = new DateTime(tranDate.Year, tranDate.Month, 1).AddMonths(1).AddDays(-1);
                obj.TranDate = Convert.ToDateTime(txtDate.Text);
                // A period without a slash leaves pd with one element, so pd[1] throws and the
                // save is abandoned.
                string[] pd = txtPeriod.Text.Split('/');
                obj.TRanPeriod = Convert.ToInt32(pd[0]);
                obj.TranYear = Convert.ToInt32(pd[1]);
                obj.TranFrom = "SL";
                obj.TranType = "NT";
                obj.SLjrnlNo = Convert.ToDecimal(slJrnlNoAutoInc);
                obj.ModuleId = 1;
                obj.SpareField = 0;
                obj.SpareText = String.Empty;
                obj.RecSource = 0;
                obj.ConvMethod = "M";
                obj.UserId = String.Empty;
                obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                obj.VerNo = String.Empty;
                obj.FIsSpareField = 0;
                // The break at the end makes this loop run at most once. That one pass posts a
                // debit to the customer's bank account code and a matching credit to the control
                // account. The pass runs even with an empty grid, and the journal head below is
                // then added.
                for (int i = 0; i < Math.Max(grdvwSalesReceipt.RowCount, 1); i++)
                {
                    string sql2 = "Select strCustBankAccCode from tblCustomerMaster where strCustCode=@custCode";
                    string bankName = SqlHelper.ExecuteScalar(trans, CommandType.Text, sql2, new SqlParameter("@custCode", txtAccount.Text)).ToString().Trim();
                    obj.NlAccCode = bankName;
                    obj.Anal1Code = string.Empty;
                    obj.AnalCode = string.Empty;
                    obj.Anal2Code = string.Empty;
                    obj.Anal3Code = string.Empty;
                    // The debit here and the credit on the control line both take the full
                    // payment, so the two lines balance whatever the grid allocation is.
                    obj.CurDebit = Convert.ToDecimal(txtPaytAmt.Text);
                    obj.CurCredit = 0;
                    obj.Amount = 0;
                    obj.Narration = txtAccDesc.Text;
                    obj.SLNarration = String.Empty;
                    obj.Folio = txtFolio.Text;
                    obj.ClearDate = Convert.ToDateTime(txtDate.Text);
                    obj.FCClearDate = Convert.ToDateTime(txtDate.Text);
                    obj.VatAmount = 0;
                    obj.FCDebit = 0;
                    obj.FCCredit = 0;
                    obj.FCVatAmount = 0;
                    // Both lines get this fixed currency code and a zero rate, independent of
                    // txtCurrency and txtExchRate.
                    obj.CurrencyCode = "KES";
                    obj.ExchangeRate = 0;
                    obj.SpareField = 0;
                    obj.SpareText = String.Empty;
                    obj.UserId = String.Empty;
                    obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                    obj.VerNo = string.Empty;
                    obj.FIsCleared = 0;
                    obj.FIsDeleted = 0;
                    obj.FIsExported = 0;
                    obj.FIsFcCleared = 0;
                    obj.FIsForex = 0;
                    obj.FIsHeaderAccount = 0;
                    obj.FIsReversed = 0;
                    obj.FIsVatReconciled = 0;
                    obj.AddNlEntries(trans);

                    string sql3 = "Select strCustControlAccCode from tblCustomerMaster where strCustCode=@custCode";
                    string name = SqlHelper.ExecuteScalar(trans, CommandType.Text, sql3, new SqlParameter("@custCode", txtAccount.Text)).ToString().Trim();
                    obj.NlAccCode = name;
                    obj.Anal1Code = string.Empty;
                    obj.AnalCode = string.Empty;
                    obj.Anal2Code = string.Empty;
                    obj.Anal3Code = string.Empty;
                    obj.CurCredit = Convert.ToDecimal(txtPaytAmt.Text);
                    obj.CurDebit = 0;
                    obj.Amount = 0;
                    obj.VatCode = string.Empty;
                    obj.Narration = "S" + slJrnlNoAutoInc.ToString() + " PYT " + txtAccount.Text;
                    obj.SLNarration = String.Empty;
                    obj.Folio = String.Empty;
                    obj.ClearDate = obj.ClearDate = Convert.ToDateTime(txtDate.Text);
                    obj.FCClearDate = Convert.ToDateTime(txtDate.Text);
                    obj.VatAmount = 0;
                    obj.FCCredit =0;
                    obj.FCDebit = 0;
                    obj.FCVatAmount = 0;
                    obj.CurrencyCode = "KES";
                    obj.ExchangeRate = 0;
                    obj.SpareField = 0;
                    obj.SpareText = String.Empty;
                    obj.UserId = String.Empty;
                    obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                    obj.VerNo = String.Empty;
                    obj.FIsCleared = 0;
                    obj.FIsDeleted = 0;
                    obj.FIsExported = 0;
                    obj.FIsFcCleared = 0;
                    obj.FIsForex = 0;
                    obj.FIsHeaderAccount = 0;
                    obj.FIsReversed = 0;
                    obj.FIsVatReconciled = 0;
                    obj.AddNlEntries(trans);
                    break;
                }
                // Added once, after the lines, with the journal numbers set on obj at the start.
                obj.AddJournalDescHeadEntry(trans);

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Inserts a new PYT transaction header for the payment, with the amounts stored as
        /// negatives. Payment 500 with analysis total 300 and 200 left to allocate stores total
        /// -500, allocated -300 and unadjusted 200. UnAdjustAmount keeps the sign of txtAmttoAlloc.
        /// </summary>
        private void SaveTranHeader(SqlTransaction trans)
        {
            try
            {
                AddJournalEntry addJE = new AddJournalEntry();
                TranHeaderNInvoiceDetails obj = new TranHeaderNInvoiceDetails();
                obj.SLJrnlNo = obj.SLJrnlAutoIncrement(trans);
                obj.NLJrnlNo = obj.NLJrnlAutoIncrement(trans);
                obj.CustCode = txtAccount.Text;
                obj.TranDate = Convert.ToDateTime(txtDate.Text);
                string[] pd = txtPeriod.Text.Split('/');
                obj.Period = Convert.ToInt32(pd[0]);
                obj.YearNo = Convert.ToInt32(pd[1]);
                obj.VouchRef = String.Empty;
                obj.VouchDesc = String.Empty;
                obj.InvDocRef = String.Empty;
                // The journal number as a whole-number string: 57 becomes "57".
                obj.ExpEntryNo = Convert.ToInt32(obj.SLJrnlNo).ToString().Trim();
                obj.DestCountry = String.Empty;
                obj.PaytDays = 0;
                obj.DueDate = Convert.ToDateTime(txtDate.Text);
                obj.SettleDiscAmount = 0;
                obj.BasicPaytAmount = Convert.ToDecimal(txtPaytAmt.Text) * (-1);
                obj.TotalTranAmount = Convert.ToDecimal(txtPaytAmt.Text) * (-1);
                obj.AllocAmount = Convert.ToDecimal(txtAnalysisTotal.Text) * (-1);
                obj.UnAdjustAmount = Convert.ToDecimal(txtAmttoAlloc.Text);
                obj.PeriodCleared = 0;
                obj.YearNoCleared = 0;
                obj.DateCleared = obj.TranDate;
                obj.OutStandAtStartOfPrd = 0;
                obj.PrimaryDocType = "P";
                obj.SecondDocType = "PYT";
                obj.TranType = "NT";
                obj.NLBankAccCode = txtBankAcc.Text;
                obj.FolioRef = txtFolio.Text;
                obj.FolioDesc = "Sales Receipt";
                obj.FCSettleDiscAmount = 0;
                obj.FCBasicPaytAmount = 0;
                obj.FCTotalTranAmount = 0;
                obj.FCAllocAmount = 0;
                obj.FCUnAdjustAmount = 0;
                obj.FCOutStandAtStartOfPrd = 0;
                obj.CurrencyCode = "KES";
                obj.ExchangeRate = 0;
                obj.ConvMethod = "M";
                obj.SpareField = 0;
                obj.SpareText = String.Empty;
                obj.RecSource = 0;
                obj.UserID ="CONTROLLER" ;
                obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                obj.VerNo = "2015C-DINV";
                obj.FlsBankReconciled = 0;
                obj.FlsDeleted = 0;
                obj.FlsDisputed = 0;
                obj.FlsExported = 0;
                obj.FlsForex = 0;
                obj.FlsHidden = 0;
                // Flagged as posted to the nominal ledger, because SaveJournalDescHead has already
                // written those entries in this transaction.
                obj.FlsPostedToNL = 1;
                obj.FlsReversed = 0;
                obj.FlsSpareField = 0;
                obj.Notes = string.Empty;
                obj.AddTranHeader(trans);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Writes back every grid row: its Receipt as AllocAmount and its current Outstand as
        /// UnAdjustAmount, keyed by the hidden journal number. Rows with a zero Receipt are sent
        /// too. It reads cells by column, so btnSave_Click must call it before the grid's columns
        /// are cleared.
        /// </summary>
        private void updateTranHeader(SqlTransaction trans)
        {
            for (int i = 0; i < grdvwSalesReceipt.RowCount; i++)
            {
                TranHeaderNInvoiceDetails obj = new TranHeaderNInvoiceDetails();
                obj.SLJrnlNo = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(i, grdvwSalesReceipt.Columns["curSlJrnlNo"]));
                obj.AllocAmount = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(i, grdvwSalesReceipt.Columns["Receipt"]));
                obj.UnAdjustAmount = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(i, grdvwSalesReceipt.Columns["Outstand"]));
                obj.updateTranHeader(trans);
            }
        }
        /// <summary>
        /// Adds the payment to the year-to-date summaries: a debit on the bank account and a credit
        /// on the control account. Errors are shown here and then rethrown, so btnSave_Click stops
        /// before the commit.
        /// </summary>
        public void  saveAccountdetails(SqlTransaction tran)
        {
            try
            {

                string sql1 = "Select strCustBankAccCode,strCustControlAccCode from tblCustomerMaster where strCustCode=@custCode";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1, new SqlParameter("@custCode", txtAccount.Text));
                NLAccountList obj = new NLAccountList();
                obj.NLAccCode = ds1.Tables[0].Rows[0][0].ToString().Trim();
                string[] dtSplit = txtPeriod.Text.Split('/');
                // Only the year part of the period is used for the summaries: "7/12" gives 12.
                obj.YearNo = Convert.ToInt32(dtSplit[1]);
                obj.YTDDr = Convert.ToDecimal(txtPaytAmt.Text);
                obj.YTDCr = 0;
                obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                obj.AddAccountSummary(tran);
                // The same object is reused for the control account. YearNo carries over, and only
                // the code and the two amounts change.
                obj.NLAccCode = ds1.Tables[0].Rows[0][1].ToString().Trim();
                obj.YTDDr = 0;
                obj.YTDCr = Convert.ToDecimal(txtPaytAmt.Text);
                obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                obj.AddAccountSummary(tran);


            }
            catch (Exception r)
            {
                XtraMessageBox.Show("An error occurred in save account details" + r.Message, GlobalVeriables.CompanyName);
                throw;
            }
        }
        /// <summary>
        /// Adds period summaries for the transaction's period and month end: a debit of the payment
        /// on the customer's bank account, then a credit of the same amount on its control account.
        /// </summary>
        private void SaveDatePeriodSummary(SqlTransaction tran)
        {
            try
            {
                AddJournalEntry journalEntry = new AddJournalEntry();
                journalEntry.GetJournalInfoToBind(tran);
                DatePeriodProperties obj = new DatePeriodProperties();
                string[] pd = txtPeriod.Text.Split('/');
                obj.TRanPeriod = Convert.ToInt32(pd[0]);
                obj.TranYear = Convert.ToInt32(pd[1]);
                string sql1 = "Select strCustBankAccCode,strCustControlAccCode from tblCustomerMaster where strCustCode=@custCode";
                DataSet ds1 = SqlHelper.ExecuteDataset(Connection.conn, CommandType.Text, sql1, new SqlParameter("@custCode", txtAccount.Text));
                obj.NlAccCode = ds1.Tables[0].Rows[0][0].ToString().Trim();
                obj.Anal1Code = string.Empty;
                obj.AnalCode = string.Empty;
                obj.Anal2Code = string.Empty;
                obj.Anal3Code = string.Empty;
                obj.CurDebit = Convert.ToDecimal(txtPaytAmt.Text);
                obj.CurCredit = 0;
                obj.UserId = "";
                obj.VerNo = "";
                obj.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                obj.GroupCode = "";
                obj.NetAmount = 0;
                obj.CrBudget = 0;
                obj.DrBudget = 0;
                DateTime tranDate = Convert.ToDateTime(txtDate.Text);
                obj.MonthEndDate = new DateTime(tranDate.Year, tranDate.Month, 1).AddMonths(1).AddDays(-1);
                obj.SavePeriodDateSummary(tran);
                // The second call keeps every other field from the first; only the account and the
                // debit and credit change.
                obj.NlAccCode = ds1.Tables[0].Rows[0][1].ToString().Trim();
                obj.CurDebit = 0;
                obj.CurCredit = Convert.ToDecimal(txtPaytAmt.Text);
                obj.SavePeriodDateSummary(tran);

            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Sends only a payment figure to UpdateSlRcptCtrlAccSumm for this customer and period: the
        /// payment negated, so 500 is sent as -500. The invoice, VAT and discount amounts are zero.
        /// </summary>
        public void SaveVatSummary(SqlTransaction tran)
        {
            try
            {
                SalesInvoiceEntry objSalesInvoice = new SalesInvoiceEntry();
                string[] pd = txtPeriod.Text.Split('/');
                objSalesInvoice.Period = Convert.ToInt32(pd[0]);
                objSalesInvoice.YearNo = Convert.ToInt32(pd[1]);
                objSalesInvoice.CustCode = txtAccount.Text;
                objSalesInvoice.InvSummAmount = 0;
                objSalesInvoice.VATSummAmount = 0;
                objSalesInvoice.UserID = string.Empty; ;
                objSalesInvoice.ModifiedOn = Convert.ToDateTime(txtDate.Text);
                objSalesInvoice.VerNo = string.Empty;
                objSalesInvoice.SLModuleCode = string.Empty;
                objSalesInvoice.PaytSummAmount = Convert.ToDecimal(txtPaytAmt.Text) * (-1);
                objSalesInvoice.SetlDiscSummAmount = 0;
                objSalesInvoice.UpdateSlRcptCtrlAccSumm(tran);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Passes the payment amount, positive, as CustBal to UpdateSLReceiptCustomerTable.
        /// </summary>
        private void SaveCustomerSummary(SqlTransaction tran)
        {
            try
            {
                SLCustListProperties objCust = new SLCustListProperties();
                objCust.CustCode = txtAccount.Text;
                objCust.CustBal = Convert.ToDecimal(txtPaytAmt.Text);
                objCust.UpdateSLReceiptCustomerTable(tran);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Runs when a cell editor is about to open, so a Receipt typed earlier is acted on when
        /// the user next enters a cell. Only the pass where i equals the focused row handle does
        /// any work. That pass recomputes that row's Outstand from its Receipt.
        /// </summary>
        private void grdvwSalesReceipt_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                int index = grdvwSalesReceipt.FocusedRowHandle;
                string colm = grdvwSalesReceipt.FocusedColumn.ToString().Trim();
                DataRow rw = this.grdvwSalesReceipt.GetDataRow(this.grdvwSalesReceipt.FocusedRowHandle);
                for (int i = 0; i < grdvwSalesReceipt.RowCount; i++)
                {
                    if (index == i)
                    {
                        // These are the cell values at the moment the editor opens, after the
                        // previous edit was posted to the row.
                        decimal outstandAmt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(index, grdvwSalesReceipt.Columns["Outstand"]));
                        decimal receiptAmt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(index, grdvwSalesReceipt.Columns["Receipt"]));
                        decimal discountAmt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(index, grdvwSalesReceipt.Columns["Discount"]));
                        // The Receipt is checked against the Outstand the row was loaded with.
                        // The message does not set e.Cancel, so the editor still opens and
                        // Outstand stays unchanged.
                        if (receiptAmt > Convert.ToDecimal(rw["Outstand", DataRowVersion.Original]))
                        {
                            // The break skips the reset at the end of the loop body, so
                            // tempLastValue keeps whatever it held.
                            XtraMessageBox.Show("Exceeds outstanding amount!", GlobalVeriables.CompanyName);
                            break;
                        }
                        // tempLastValue is 0 on most entries because each pass resets it at the
                        // end. It then takes the Receipt, the two compare equal, and the last
                        // branch subtracts it from the loaded Outstand: Outstand 100 with
                        // Receipt 30 becomes 70, however often the editor opens.
                        if (tempLastValue == 0m)
                        {
                            tempLastValue = Convert.ToDecimal(receiptAmt);
                        }
                        if (tempLastValue != Convert.ToDecimal(receiptAmt))
                        {
                            // This branch is reached only when tempLastValue is nonzero on entry.
                            // Tracing with tempLastValue 50: Receipt 30 adds 20 to the current
                            // Outstand, and Receipt 80 subtracts 30. Both paths break, so
                            // tempLastValue stays at the new Receipt for the next call.
                            if (tempLastValue > Convert.ToDecimal(receiptAmt))
                            {
                                tempCurrentValue = tempLastValue - Convert.ToDecimal(receiptAmt);
                                IsLess = true;
                                tempLastValue = Convert.ToDecimal(receiptAmt);
                            }
                            else if (tempLastValue < Convert.ToDecimal(receiptAmt))
                            {
                                IsLess = false;
                                tempCurrentValue = Convert.ToDecimal(receiptAmt) - tempLastValue;
                                tempLastValue = Convert.ToDecimal(receiptAmt);
                            }
                            else
                            {
                                IsEqual = true;
                                tempCurrentValue = tempLastValue;
                            }

                            if (IsLess == true)
                            {
                                NewReceipt = outstandAmt + tempCurrentValue;
                                grdvwSalesReceipt.SetRowCellValue(index, "Outstand", NewReceipt);
                                break;
                            }
                            else if (IsEqual == true)
                            {
                                NewReceipt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(index, grdvwSalesReceipt.Columns["Outstand"]));
                                grdvwSalesReceipt.SetRowCellValue(index, "Outstand", NewReceipt);
                            }
                            else
                            {
                                NewReceipt = outstandAmt - tempCurrentValue;
                                grdvwSalesReceipt.SetRowCellValue(index, "Outstand", NewReceipt);
                                break;
                            }
                        }
                        else
                        {
                            NewReceipt = Convert.ToDecimal(rw["Outstand", DataRowVersion.Original]) - tempLastValue;
                            // SetRowCellValue changes only the current version, so Original stays
                            // the loaded amount and each recomputation starts from it again.
                            grdvwSalesReceipt.SetRowCellValue(index, "Outstand", NewReceipt);

                        }
                    }
                    // Runs after every pass that does not break, including the passes for rows
                    // that are not focused.
                    tempLastValue = new decimal();
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Replaces Tab in the grid: focus moves to the next editable visible column and opens its
        /// editor. After the last column it wraps to the first editable column of the next row.
        /// With Receipt at index 6 and Discount at 7 as the only editable columns, Tab moves
        /// Receipt to Discount, and from Discount to Receipt of the next row.
        /// </summary>
        private void grdvwSalesReceipt_KeyDown(object sender, KeyEventArgs e)
        {
            GridView view = (GridView)sender;
            if (e.KeyCode == Keys.Tab)
            {
                // Tab on a row that is not a data row is left to the grid's own handling.
                if (!view.IsDataRow(view.FocusedRowHandle))
                {
                    return;
                }
                GridColumn col = view.FocusedColumn;
                int rowHandle = view.FocusedRowHandle;
                while (col == view.FocusedColumn || !col.OptionsColumn.AllowEdit)
                {
                    if (col.VisibleIndex + 1 >= view.VisibleColumns.Count)
                    {
                        col = view.VisibleColumns[0];
                        // On the last row there is no next data row, so rowHandle stays put and
                        // focus wraps to the same row's Receipt.
                        if (view.IsDataRow(view.FocusedRowHandle + 1))
                        {
                            rowHandle = view.FocusedRowHandle + 1;
                        }
                    }
                    else
                    {
                        col = view.VisibleColumns[col.VisibleIndex + 1];
                    }
                }
                view.FocusedColumn = col;
                view.FocusedRowHandle = rowHandle;
                view.ShowEditor();
                // Marks the key handled so the grid does not also move focus for the same Tab.
                e.Handled = true;
            }
        }
        /// <summary>
        /// Spreads txtAmttoAlloc over the rows in grid order. Each row whose Outstand the remainder
        /// covers is fully paid; the first row it cannot cover gets the rest, and the loop stops.
        /// With 250 to allocate and Outstand 100 then 200, row one gets Receipt 100 and row two
        /// gets Receipt 150 with 50 left outstanding. The analysis total is then set from the
        /// payment and the account balance.
        /// </summary>
        private void btnAutomatic_Click(object sender, EventArgs e)
        {
            try
            {
                // Only an empty payment box is refused; "0.00" passes and allocates nothing.
                if (txtPaytAmt.Text == "")
                {
                    MessageBox.Show("No payment fund to allocate!", GlobalVeriables.CompanyName);
                }
                else
                {
                    btnSave.Enabled = true;
                    btnCancel.Enabled = true;
                    // txtPaytAmt_Leave sets this box to the payment, so it holds the whole payment
                    // unless an earlier run reduced it.
                    decimal amt = Convert.ToDecimal(txtAmttoAlloc.Text);
                    for (int i = 0; i < grdvwSalesReceipt.RowCount; i++)
                    {
                        // A text comparison: it matches only the exact string 0.00, not other
                        // spellings of zero.
                        if (txtAmttoAlloc.Text != "0.00")
                        {
                            decimal outstandAmt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(i, grdvwSalesReceipt.Columns["Outstand"]));
                            if (outstandAmt != 0m)
                            {
                                // A negative Outstand, such as a credit, always passes this test.
                                // With 100 remaining and Outstand -20, the row is zeroed and 120
                                // remains.
                                if (amt >= outstandAmt)
                                {
                                    amt = amt - outstandAmt;
                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - outstandAmt).ToString().Trim();
                                    grdvwSalesReceipt.SetRowCellValue(i, "Outstand", 0);
                                    grdvwSalesReceipt.SetRowCellValue(i, "Receipt", outstandAmt);
                                }
                                else
                                {
                                    outstandAmt = outstandAmt - amt;
                                    txtAmttoAlloc.Text = (Convert.ToDecimal(txtAmttoAlloc.Text) - amt).ToString().Trim();
                                    grdvwSalesReceipt.SetRowCellValue(i, "Outstand", outstandAmt);
                                    grdvwSalesReceipt.SetRowCellValue(i, "Receipt", amt);
                                    break;
                                }
                            }
                        }
                    }
                    // A payment below the balance counts entirely as analysed. Otherwise the
                    // analysis total is the balance and the excess is left to allocate: payment
                    // 600 and balance 400 give 400 and 200.
                    if (Convert.ToDecimal(txtPaytAmt.Text) < Convert.ToDecimal(txtAccBal.Text))
                    {
                        txtAnalysisTotal.Text = txtPaytAmt.Text;
                    }
                    else
                    {
                        txtAnalysisTotal.Text = txtAccBal.Text;
                        txtAmttoAlloc.Text =(Convert.ToDecimal(txtPaytAmt.Text)-Convert .ToDecimal(txtAccBal.Text)).ToString().Trim();
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
        /// <summary>
        /// Settles the focused row only, whatever i is, then moves focus one row down, so repeated
        /// clicks walk the grid. Each settled amount is added to the payment and allocated at
        /// once, so the analysis total is set to the new payment and amount to allocate stays as
        /// it was.
        /// </summary>
        private void btnPayInFull_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            int index = grdvwSalesReceipt.FocusedRowHandle;
            for (int i = 0; i < grdvwSalesReceipt.RowCount; i++)
            {
                 DataRow rw = this.grdvwSalesReceipt.GetDataRow(i);
                 // Reads the row at index, the focused row, not row i. A focused row with Outstand
                 // 0 is skipped on every pass, so nothing changes.
                 decimal outstandAmt = Convert.ToDecimal(grdvwSalesReceipt.GetRowCellValue(index, grdvwSalesReceipt.Columns["Outstand"]));
                 if (outstandAmt != 0)
                 {

                     grdvwSalesReceipt.SetRowCellValue(index, "Outstand", 0);
                     grdvwSalesReceipt.SetRowCellValue(index, "Receipt", outstandAmt );
                     grdvwSalesReceipt.FocusedRowHandle = index + 1;
                     // Index 6 of the visible columns is Receipt, given the column layout the bind
                     // methods set up. Opening its editor on the next row fires
                     // grdvwSalesReceipt_ShowingEditor for that row.
                     grdvwSalesReceipt.FocusedColumn = grdvwSalesReceipt.VisibleColumns[6];
                     grdvwSalesReceipt.ShowEditor();
                     // Payment 0.00 and an Outstand of 120 give a payment of 120, and the analysis
                     // total becomes 120.
                     txtPaytAmt.Text=(Convert.ToDecimal(txtPaytAmt.Text)+outstandAmt).ToString().Trim();
                     txtAnalysisTotal.Text = txtPaytAmt.Text;
                    break;
                 }
            }

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Close and then Dispose; nothing is saved or asked first.
                this.Close();
                this.Dispose();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Requires a folio, then runs the save steps on one new connection and transaction. Each
        /// step rethrows, so any failure skips Commit and ends in the generic message; the using
        /// block disposes the connection. updateTranHeader must come before the grid columns are
        /// cleared below, because it reads cells by column.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFolio.Text == "")
                {
                    MessageBox.Show("Folio should not be blank", GlobalVeriables.CompanyName);
                }
                else
                {
                    Cursor.Current = Cursors.WaitCursor;
                    using (SqlConnection conn = Connection.getDbConn())
                    {
                        conn.Open();
                        // The transaction is not wrapped in using, so Commit is the only call that
                        // completes it.
                        SqlTransaction tran = conn.BeginTransaction("Rollback1");
                        SaveJournalDescHead(tran);
                        SaveTranHeader(tran);
                        updateTranHeader(tran);
                        saveAccountdetails(tran);
                        SaveDatePeriodSummary(tran);
                        SaveVatSummary(tran);
                        SaveCustomerSummary(tran);
                        // The form is reset before Commit runs.
                        txtAccount.Text = "";
                        txtPaytAmt.Text = "0.00";
                        txtAmttoAlloc.Text = "0.00";
                        txtAnalysisTotal.Text = "0.00";
                        txtFolio.Text = "";
                        // This clears the view's columns, not its data source. The grid shows
                        // nothing until a customer search rebinds it, and txtAccount is left
                        // blank.
                        grdvwSalesReceipt.Columns.Clear();
                        tran.Commit();
                        conn.Close();
                        conn.Dispose();
                        tran.Dispose();
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while saving.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies the payment text into the amount to allocate each time focus leaves the box. Any
        /// remainder left by Automatic is replaced by the full payment.
        /// </summary>
        private void txtPaytAmt_Leave(object sender, EventArgs e)
        {
            txtAmttoAlloc.Text = txtPaytAmt.Text;
        }

        /// <summary>
        /// Clears the customer code, amounts, folio and grid columns without touching the database.
        /// The customer name, bank account, currency and balance boxes keep their values, and Save
        /// and Cancel stay enabled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                txtAccount.Text = "";
                txtPaytAmt.Text = "0.00";
                txtAmttoAlloc.Text = "0.00";
                txtAnalysisTotal.Text = "0.00";
                txtFolio.Text = "";
                grdvwSalesReceipt.Columns.Clear();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
