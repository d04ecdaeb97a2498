/*
 * Posts the bank side of a cashbook payment or receipt as one journal entry, and handles the
 * form's buttons, bank account box and grid editors. saveBankReconcileIntegration runs inside the
 * caller's SQL transaction and reads form state (drPayments, NLJrnlNo, PayAmtFromBank, txtPeriod,
 * txtBankAcc, TranForm, ModuleName). It sums the grid's gross amounts, picks the debit or credit
 * side from the module and the sign of that sum, picks a currency, and hands the entry to
 * AddBankIntegrationEntry. The delete-line handler recalculates grossTotal, vatTotal and netTotal
 * from the rebuilt grid summaries. The bank account lookups run only while btnSave reads "Save"
 * and is enabled.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using FastReport;
using FastReport.Design;
using ZalmeNia.BussinessLogic;
using ZalmeNia.DataAccess;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankPayment : DevExpress.XtraEditors.XtraForm
    {
        #region Variables

        #endregion
        #region Methods

        

        #region Bank Reconcile Integration
        /// <summary>
        /// Every query runs on tran, so it sees rows the caller has written but not yet committed,
        /// and any exception is rethrown so the caller can roll back. The caller must first fill
        /// drPayments with at least one row, because row 0 supplies the narration. It must also set
        /// NLJrnlNo and PayAmtFromBank, and put the period and year, separated by a slash, in
        /// txtPeriod.
        /// </summary>
        public void saveBankReconcileIntegration(System.Data.SqlClient.SqlTransaction tran)
        {
           

            #region Declarations
            try
            {
                POPProperties pop = new POPProperties();
                AddJournalEntry ajeNlEntry = new AddJournalEntry();
                TranHeaderNInvoiceDetails trnViewEntry = new TranHeaderNInvoiceDetails();
                decimal curExchangeRate = 1.00M;
                if (curExchangeRate == 0)
                    curExchangeRate = 1.0000M;
                // tblNlOptions must hold at least one row, since row 0 is read below for
                // strHostCurCode without a row count check.
                string strGetIntegrationType = "select * from tblNlOptions";
                DataSet dsIntegType = SqlHelper.ExecuteDataset(tran, CommandType.Text, strGetIntegrationType);
                // The code in txtBankAcc is passed as a parameter, and it must match a row in
                // tblaccountmaster because Rows[0] is read below without a count check.
                string strBankDetails = "select * from tblaccountmaster where strNlaccCode=@NlAccCode";
                DataSet dsCurrency = SqlHelper.ExecuteDataset(tran, CommandType.Text, strBankDetails, new SqlParameter("@NlAccCode", txtBankAcc.Text));
                ajeNlEntry.curActualDr = (decimal)0.00;
                ajeNlEntry.curActualCr = (decimal)0.00;
                ajeNlEntry.SLjrnlNo = (decimal)0;
                ajeNlEntry.NlJrnlNo = Convert.ToDecimal(NLJrnlNo);
                ajeNlEntry.DocumentNo = "";
                // The round trip through the short date string keeps today's date with a midnight
                // time.
                ajeNlEntry.TranDate = Convert.ToDateTime(DateTime.Today.ToShortDateString());
                // The part before the slash becomes the period and the part after it the year.
                // Text without a slash makes per[1] throw, and the exception goes back to the
                // caller.
                string[] per = txtPeriod.Text.Split('/');
                ajeNlEntry.TRanPeriod = System.Convert.ToInt32(per[0]);
                ajeNlEntry.TranYear = System.Convert.ToInt32(per[1]);
                ajeNlEntry.ModuleType = GlobalVeriables.ModuleType;
                ajeNlEntry.PrimaryDocType = "N";
                ajeNlEntry.SecondaryDocType = TranForm;
                ajeNlEntry.TranType = "NT";
                ajeNlEntry.FCDebit = (decimal)0;
                ajeNlEntry.FCCredit = (decimal)0;
                // Only the first payment row's narration is used, with single quotes doubled.
                ajeNlEntry.Narration = drPayments[0]["Narration"].ToString().Trim().Replace("'", "''");
                ajeNlEntry.NlAccCode =(txtBankAcc.Text);
                // Only rows with a non-blank A/C count, and each gross is rounded to two places
                // away from zero before it is added. Rows of 10.005 and -2.5 give 10.01 + (-2.50)
                // = 7.51, and blank filler rows add nothing.
                decimal TotalPosting = 0;
                for (int i = 0; i < drPayments.Length; i++)
                {
                    if (Convert.ToString(drPayments[i]["A/C"]).Trim() != null && Convert.ToString(drPayments[i]["A/C"]).Trim() != "")
                    {
                        TotalPosting = TotalPosting + Math.Round(Convert.ToDecimal(drPayments[i][gross]), 2, MidpointRounding.AwayFromZero);
                    }
                }
                // For a payment, a positive total credits the bank account and a negative total
                // debits it with the absolute value. The matching curActual side gets
                // PayAmtFromBank rather than the grid total. A total of exactly zero assigns
                // neither side here.
                if (ModuleName == "Cashbook Payment" || TranForm == "BBP")
                {
                    if (TotalPosting > 0)
                    {
                        ajeNlEntry.CurDebit = 0;
                        ajeNlEntry.CurCredit = Math.Abs(TotalPosting);
                        ajeNlEntry.curActualCr = PayAmtFromBank;

                    }
                    else if (TotalPosting < 0)
                    {
                        ajeNlEntry.CurCredit = 0;
                        ajeNlEntry.CurDebit = Math.Abs(TotalPosting);
                        ajeNlEntry.curActualDr = PayAmtFromBank;
                    }
                }
                else if (ModuleName == "Cashbook Receipts" || TranForm == "BBR")
                {
                    if (TotalPosting > 0)
                    {
                        ajeNlEntry.CurCredit = (decimal)0;
                        ajeNlEntry.CurDebit = Math.Abs(TotalPosting);
                        ajeNlEntry.curActualDr = PayAmtFromBank;
                    }
                    else if (TotalPosting < 0)
                    {
                        ajeNlEntry.CurDebit = (decimal)0;
                        ajeNlEntry.CurCredit = Math.Abs(TotalPosting);
                        ajeNlEntry.curActualCr = PayAmtFromBank;
                    }
                }
                ajeNlEntry.FIsForex = 0;

                // The currency is the bank account's own strCurCode if it is set, otherwise the
                // options table's host currency, otherwise GlobalVeriables.gstrHostCurCode.
                if (dsCurrency.Tables[0].Rows[0]["strCurCode"].ToString().Trim() != "")
                {
                    ajeNlEntry.CurrencyCode = dsCurrency.Tables[0].Rows[0]["strCurCode"].ToString();
                }
                else if (dsIntegType.Tables[0].Rows[0]["strHostCurCode"].ToString().Trim() != "")
                {
                    ajeNlEntry.CurrencyCode = dsIntegType.Tables[0].Rows[0]["strHostCurCode"].ToString();
                }
                else
                {
                    ajeNlEntry.CurrencyCode = GlobalVeriables.gstrHostCurCode;
                }

                // The rate is always 1.00 and FIsForex is 0 whichever currency was chosen, so
                // amounts are posted as they are.
                ajeNlEntry.ExchangeRate = curExchangeRate;
                ajeNlEntry.UserId = GlobalVeriables.UserID;
                ajeNlEntry.ModifiedOn = DateTime.Now;
                ajeNlEntry.VerNo = GlobalVeriables.VersionNo;
                ajeNlEntry.FIsPaymentEntry = 0;
                ajeNlEntry.FIsCashInvoiceEntry = 0;
                // These flags mark the row as a bank entry, not a payment or cash invoice entry,
                // and BankReconcileDescription becomes its bank narration.
                ajeNlEntry.FIsBankEntry = 1;
                ajeNlEntry.strBankNarration = BankReconcileDescription;
                // The entry is written only when debit plus credit is positive. Otherwise the
                // method returns without inserting anything and without an error.
                if ((ajeNlEntry.CurCredit + ajeNlEntry.CurDebit) > 0.00M)
                {
                    ajeNlEntry.AddBankIntegrationEntry(tran);
                }
            }
            catch (Exception )
            {

                throw;
            }
            
            #endregion


        }
        #endregion
        #region Button events
        /// <summary>
        /// After confirmation, Update_CurrencyManager runs and then the Add handler is reused to
        /// reset the form. Any error is reported in a message box rather than rethrown.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show("Do you want to ignore the changes?", GlobalVeriables.CompanyName,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Update_CurrencyManager();
                    this.btnAdd_Click(sender, e);
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while cancel the details.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void BankPayment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A failed validation (the entry number bound to a cleared box) never holds closing
            // back: under Mono the forms ShowDialog disabled are enabled again only once it closes.
            e.Cancel = false;
        }
        /// <summary>
        /// Close runs before Dispose, and once disposed the form cannot be shown again. Exceptions
        /// are rethrown to the caller.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                this.Dispose();

            }
            catch (Exception)
            {
                throw;
            }
        }
        private void btnDeleteLine_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataRow dr = grdvwBankPayment.GetDataRow(grdvwBankPayment.FocusedRowHandle);
                if ((dr["Date"].ToString().Trim() != "" && dr["Date"].ToString().Trim() != null) || (dr["A/C"].ToString().Trim() != "" && dr["A/C"].ToString().Trim() != null))
                {
                    if (XtraMessageBox.Show("Delete line " + (grdvwBankPayment.FocusedRowHandle + 1).ToString() + "?",
                     GlobalVeriables.CompanyName,
                     MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question,
                     MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        grdvwBankPayment.DeleteRow(grdvwBankPayment.FocusedRowHandle);
                        // A new row is added after each deletion, and focus returns to the first
                        // row and first visible column.
                        this.addNewRow();
                        grdvwBankPayment.FocusedRowHandle = 0;
                        grdvwBankPayment.FocusedColumn = grdvwBankPayment.VisibleColumns[0];
                        // Summary items are named apart from their columns: columnDesSummary sums
                        // net, columnDesHeadoff sums vat, and columnDesBalance sums gross.
                        // Clearing them and adding them back lets their SummaryValue be read into
                        // the three totals so they match the remaining rows.
                        GridColumnSummaryItem columnDesSummary = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, this.net, "{0:0.00}");
                        GridColumnSummaryItem columnDesHeadoff = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, this.vat, "{0:0.00}");
                        GridColumnSummaryItem columnDesBalance = new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, this.gross, "{0:0.00}");
                        grdvwBankPayment.Columns[this.net].Summary.Clear();
                        grdvwBankPayment.Columns[this.vat].Summary.Clear();
                        grdvwBankPayment.Columns[this.gross].Summary.Clear();
                        grdvwBankPayment.Columns[this.net].Summary.Add(columnDesSummary);
                        grdvwBankPayment.Columns[this.vat].Summary.Add(columnDesHeadoff);
                        grdvwBankPayment.Columns[this.gross].Summary.Add(columnDesBalance);
                        this.grossTotal = Convert.ToDecimal(columnDesBalance.SummaryValue);
                        this.vatTotal = Convert.ToDecimal(columnDesHeadoff.SummaryValue);
                        this.netTotal = Convert.ToDecimal(columnDesSummary.SummaryValue);
                    }
                }
                // With no rows left, Save and Cancel are disabled and Add is enabled, so a new
                // entry must be started.
                if (grdvwBankPayment.RowCount <= 0)
                {
                    btnSave.Enabled = false;
                    btnCancel.Enabled = false;
                    btnAdd.Enabled = true;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while deleting the line.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion
        #region

        /// <summary>
        /// The lookup runs only in entry mode, when btnSave reads "Save" and is enabled. The first
        /// row's strNLAccName fills the description, and an unknown code leaves the description as
        /// it was. A blank code clears the description and puts focus back in the box.
        /// </summary>
        private void txtBankAcc_Leave(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnSave.Text == "Save" && btnSave.Enabled == true)
                {
                    if (txtBankAcc.Text.Trim() != "" && txtBankAcc.Text.Trim() != null)
                    {
                        string strGetNLAccCode = string.Empty;
                        DataSet dsBankAccount = new DataSet();
                        dsBankAccount = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                        if (dsBankAccount != null && dsBankAccount.Tables[0].Rows.Count > 0)
                        {
                            txtBankAccountDesc.Text = dsBankAccount.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                        }
                    }
                    else
                    {
                        txtBankAccountDesc.Text = string.Empty;
                        txtBankAcc.Focus();
                        txtBankAcc.Select();
                    }
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching bank account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// GlobalVeriables.Search holds a numeric key code, so a value of 114 would make F3 open
        /// the account search. A non-numeric setting makes int.Parse throw, and the exception is
        /// rethrown.
        /// </summary>
        private void txtBankAcc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)(int.Parse(GlobalVeriables.Search)))
                {
                    btnAccSearch_Click(sender, e);

                }
            }
            catch (Exception )
            {
                throw;
            }
        }
        /// <summary>
        /// This repeats the Leave lookup with a database call on every text change. Unlike Leave,
        /// it only clears the description for a blank code and does not move focus.
        /// </summary>
        private void txtBankAcc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (btnSave.Text == "Save" && btnSave.Enabled == true)
                {
                    if (txtBankAcc.Text.Trim() != "" && txtBankAcc.Text.Trim() != null)
                    {
                        string strGetNLAccCode = string.Empty;
                        DataSet dsBankAccount = new DataSet();
                        dsBankAccount = dorrevikBank.get_AllBankDetail(txtBankAcc.Text);
                        if (dsBankAccount != null && dsBankAccount.Tables[0].Rows.Count > 0)
                        {
                            txtBankAccountDesc.Text = dsBankAccount.Tables[0].Rows[0]["strNLAccName"].ToString().Trim();
                        }
                    }
                    else
                    {
                        txtBankAccountDesc.Text = string.Empty;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching bank account.", GlobalVeriables.CompanyName);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Grid View Events
        /// <summary>
        /// The checks are separate ifs rather than else-ifs, so when one field name matches more
        /// than one check the last one wins. vat, net, gross and period are field-name variables,
        /// while "Date", "A/C", "Analysis" and "VAT" are literals. If vat holds "VAT", the VAtCode
        /// editor replaces repositoryItemTextEdit2.
        /// </summary>
        private void grdvwBankPayment_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            try
            {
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
                if (e.Column.FieldName == period)
                {
                    e.RepositoryItem = repositoryItemTextEdit3;
                }
                if (e.Column.FieldName == "Date")
                {
                    e.RepositoryItem = RepositoryItemDateEdit1;
                }
                if (e.Column.FieldName == "A/C")
                {
                    e.RepositoryItem=Acc;
                }
                if (e.Column.FieldName == "Analysis")
                {
                    e.RepositoryItem = Anal;
                }
                if (e.Column.FieldName == "VAT")
                {
                    e.RepositoryItem = VAtCode;
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while binding data to grid..", GlobalVeriables.CompanyName);
            }
        }
        #endregion
        #endregion
    }
}
