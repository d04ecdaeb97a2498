/*
 * Lists bank accounts in a read-only grid and opens the dialogs for adding, editing, reconciling,
 * paying, receiving, transferring and viewing statements for the focused account. Load builds a
 * numeric edit mask first, then bindBanklist fills the grid from StockProperties.get_BankDetail
 * and shapes its columns. Each toolbar handler reads the focused row's trimmed Account value,
 * passes it and settings to the target form through static members, and shows that form modally.
 * When the dialog closes, most handlers call bindBanklist and ClearSearchText so the grid reflects
 * any changes. The search box feeds the grid's find filter, and several focus handlers move the
 * caret between the box and the grid.
 */
using DevExpress.XtraEditors.Mask;
using ZalmeNia.DataAccess;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZalmeNia.BussinessLogic;

namespace ZalmeNia.Presentation_Layar
{
    public partial class BankAccountList : DevExpress.XtraEditors.XtraForm
    {

        #region New Properties

        /// <summary>
        /// To store the value of last focus item in grid
        /// </summary>
        private bool isLastRowFocused;

        /// <summary>
        /// Numeric "n2" mask editor for the Balance column; it is created in Load and must exist
        /// before bindBanklist runs, because bindBanklist assigns it to the column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;

        #endregion



        /// <summary>
        /// To store the Culture details
        /// </summary>
        System.Globalization.CultureInfo CurrCulture = new System.Globalization.CultureInfo("en-GB");

        /// <summary>
        /// To check search text box is entered
        /// </summary>
        private bool enter;

        /// <summary>
        /// To check search text is selected
        /// </summary>
        private bool needSelect;

        /// <summary>
        /// Constructor
        /// </summary>
        public BankAccountList()
        {
            // Creates the toolbar, search box and grid, and wires every event handler in this
            // class; nothing here may touch the grid before this call.
            InitializeComponent();
        }

        /// <summary>
        /// To load banklist
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is event arguments</param>
        private void BankAccountList_Load(object sender, EventArgs e)
        {
            // Any failure while building the editor or loading the list, including the exception
            // bindBanklist rethrows, ends in a single message box, and the form stays open with
            // whatever the grid already holds.
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;


                // Built here rather than in bindBanklist, so each later rebind reuses this one
                // editor instead of creating a new one.
                repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
                repositoryItemTextEdit2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                repositoryItemTextEdit2.Mask.EditMask = "n2";
                repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = true;
                
                // Must come after the mask editor is set up, since bindBanklist attaches
                // repositoryItemTextEdit2 to the Balance column.
                bindBanklist();
              

                // Puts the caret in the search box so typing filters the list at once.
                txtSearchGrid.Focus();

                this.WindowState = FormWindowState.Maximized;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank accounts list.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// To open bank account form in add mode
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barBtnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Stays null when the grid has no data source, and AddBankAccount then receives
                // null instead of a table.
                DataTable dtGridBankList = null;

                //Take grid data table
                DataView dvItemList = (DataView)grdvwBankList.DataSource;
                if (dvItemList != null)
                {
                    // Commits pending row states so the copy below holds only current values and
                    // no pending changes.
                    dvItemList.Table.AcceptChanges();
                    // The copy is a separate table, so whatever AddBankAccount does to it leaves
                    // the grid's own data untouched.
                    dtGridBankList = dvItemList.Table.Copy();
                }

                AddBankAccount addBankAccForm = new AddBankAccount();
                addBankAccForm.dtGridBankList = dtGridBankList;
                // IsOnEdit is static and is read through the type, so it must be cleared before
                // the dialog opens, or an earlier edit would leave it true.
                AddBankAccount.IsOnEdit = false;
                addBankAccForm.isNewAccount = true;
                // Blocks until the dialog closes; the code below runs only afterwards.
                addBankAccForm.ShowDialog();

                // Reloads from the data source so a newly saved account appears, then clears the
                // search so the new row is not hidden by an old filter.
                bindBanklist();
                ClearSearchText();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// Method to bind Bank Accounts
        /// </summary>
        public void bindBanklist()
        {
            DataSet dsDetails;
            // A new StockProperties instance is made on each call and dropped when the method
            // returns.
            BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

            try
            {
                // The grid shows only the first table of the returned set.
                dsDetails = objStockPrpty.get_BankDetail();

                grdBankList.BeginUpdate();
                // Binding the table's DefaultView means the grid's DataSource is a DataView, which
                // is what the handlers cast it back to.
                grdBankList.DataSource = dsDetails.Tables[0].DefaultView;
                // PopulateColumns rebuilds the columns from the data each time, so all the width,
                // editor and alignment settings below are lost on every rebind and must be applied
                // again in this loop.
                grdBankList.MainView.PopulateColumns();
                grdBankList.EndUpdate();

                //Design the grid
                foreach (DevExpress.XtraGrid.Columns.GridColumn x in grdvwBankList.Columns)
                {
                    // Every column starts at 150 pixels; the name and balance checks below then
                    // adjust specific columns.
                    grdvwBankList.Columns[x.ColumnHandle].Width = 150;

                    // Generated columns are named "col" plus the field name, so this matches the
                    // Name field, which is widened to 220.
                    if (x.Name == "colName")
                    {
                        grdvwBankList.Columns[x.ColumnHandle].Width = 220;
                    }
                    if (x.Name == "colBalance")
                    {
                        // Looked up by field name "Balance", which matches the generated column
                        // name "colBalance" checked above.
                        grdvwBankList.Columns["Balance"].ColumnEdit = repositoryItemTextEdit2;

                        // Balance text is replaced in CustomColumnDisplayText, so sorting by value
                        // keeps the order numeric; for example 100 sorts after -5 even though the
                        // displayed texts end in Cr and Dr.
                        grdvwBankList.Columns["Balance"].SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;

                        // Amounts and their header are right-aligned so digits line up.
                        grdvwBankList.Columns[x.ColumnHandle].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                        grdvwBankList.Columns[x.ColumnHandle].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    }

                    // Only the first column (handle 0) can take focus, so keyboard focus moves
                    // from row to row instead of from cell to cell.
                    if (x.ColumnHandle != 0)
                        grdvwBankList.Columns[x.ColumnHandle].OptionsColumn.AllowFocus = false;

                }
                // Symbol stays in the data but is hidden; CustomColumnDisplayText still reads it
                // to prefix each balance.
                grdvwBankList.Columns["Symbol"].Visible = false;
            }
            catch (Exception)
            {
                // Rethrows so each caller's own catch shows a message that fits its action.
                throw;
            }
        }

        /// <summary>
        /// Handle double clicking on a row will open bank account form in edit mode
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is event arguments</param>
        private void grdvwBankList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                // Guards against an unbound or empty grid; in that case no dialog opens, but the
                // list is still reloaded below.
                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    // GetDataRow returns null for handles that are not data rows, such as group
                    // rows, which the next check filters out.
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);
                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        DataTable dtGridBankList = null;

                        //Take grid data table
                        DataView dvItemList = (DataView)grdvwBankList.DataSource;
                        // Commits pending row states before copying, as in barBtnAdd_ItemClick.
                        dvItemList.Table.AcceptChanges();
                        if (dvItemList != null)
                        {
                            dtGridBankList = dvItemList.Table.Copy();
                        }

                        // The key is trimmed because the edit dialog receives it as a plain code
                        // string.
                        string accountCode = (drCurrent["Account"].ToString().Trim());

                        AddBankAccount addBankAccForm = new AddBankAccount();
                        // IsOnEdit and selectedBankCode are static, so they are set on the type,
                        // and setting them just before ShowDialog keeps values from an earlier use
                        // of the dialog from leaking in.
                        AddBankAccount.IsOnEdit = true;
                        addBankAccForm.dtGridBankList = dtGridBankList;
                        AddBankAccount.selectedBankCode = accountCode;
                        addBankAccForm.isNewAccount = false;
                        addBankAccForm.ShowDialog();
                    }
                }
                // Runs whether or not a dialog was shown, so edits made in the dialog appear and
                // the search filter is reset.
                bindBanklist();
                ClearSearchText();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank details.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// To open bank account form in edit mode
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barBtnRecord_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Record reuses the double-click path, so it needs a focused data row too; that
                // handler catches its own errors, so this catch runs only for failures outside it.
                grdvwBankList_DoubleClick(sender, e);
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank details.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// To open bank reconcilation form 
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barbtnBankReconcilation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

                // Stays null unless the focused row has a non-empty account code.
                DataSet dsAccountTransactionData = null;

                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);

                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        DataTable dtGridBankList = null;

                        //Take grid data table
                        DataView dvItemList = (DataView)grdvwBankList.DataSource;
                        dvItemList.Table.AcceptChanges();
                        if (dvItemList != null)
                        {
                            dtGridBankList = dvItemList.Table.Copy();
                        }

                        string accountCode = (drCurrent["Account"].ToString().Trim());

                        // An account code made only of spaces becomes empty after Trim and is
                        // reported as invalid.
                        if (accountCode != "")
                        {
                            // The dialog opens only when this check returns at least one row in
                            // its first table; otherwise the user is told there is nothing to
                            // reconcile.
                            dsAccountTransactionData = objStockPrpty.check_BankTransaction(accountCode); //for -- stored proc

                            SelectBankToReconcile modalView;

                            if (dsAccountTransactionData != null && dsAccountTransactionData.Tables[0].Rows.Count > 0)
                            {
                                // False marks the plain reconcile path;
                                // barBtnBankReconcileIntg_ItemClick opens the same dialog with
                                // true.
                                bool IsBankIntegration = false;

                                modalView = new SelectBankToReconcile();
                                modalView.dtGridBankList = dtGridBankList;
                                SelectBankToReconcile.selectedBankCode = accountCode;
                                modalView.isFromBankIntegration = IsBankIntegration;
                                modalView.ShowDialog();
                            }
                            else
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show("No bank transaction entered.", GlobalVeriables.CompanyName);                                
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid bank account.", GlobalVeriables.CompanyName); 
                        }
                    }
                }
                // Reloads the list even when a message box was shown instead of a dialog.
                bindBanklist();
                ClearSearchText();
                // Also reset in finally, so the cursor returns to normal on the error path as
                // well.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank reconcilation form.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// To open Bank statement form
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barbtnBankStatements_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);

                    // Both branches below open the filter form; they differ only in the static
                    // code, which is "" when the account value is empty.
                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        string accountCode = (drCurrent["Account"].ToString().Trim());

                        if (accountCode != "")
                        {
                            BankStatementFilterForm modalView = new BankStatementFilterForm();
                            BankStatementFilterForm.selectedBankCode = accountCode;
                            modalView.ShowDialog();
                        }
                        else
                        {
                            BankStatementFilterForm modalView = new BankStatementFilterForm();
                            BankStatementFilterForm.selectedBankCode = "";
                            modalView.ShowDialog();
                        }
                    }

                }
                bindBanklist();
                ClearSearchText();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank statement.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// To open bank payment form
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barbtnBankPayments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();



                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);

                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        DataTable dtGridBankList = null;

                        //Take grid data table
                        DataView dvItemList = (DataView)grdvwBankList.DataSource;
                        dvItemList.Table.AcceptChanges();
                        if (dvItemList != null)
                        {
                            dtGridBankList = dvItemList.Table.Copy();
                        }

                        string accountCode = (drCurrent["Account"].ToString().Trim());
                        // Parameterised query that finds rows in tblAccountMaster whose
                        // strNLAccCode equals the focused account and whose strMAccCode is empty
                        // or NULL.
                        string stQueryValidateMAcc = "Select * from tblAccountMaster where strNLAccCode = @AccountCode and (strMAccCode = '' OR strMAccCode is NULL)";

                        DataSet dsValidateMAcc = null;

                        // The trimmed code is sent as @AccountCode, so its text is treated as a
                        // value and never becomes part of the SQL.
                        dsValidateMAcc = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, stQueryValidateMAcc, new SqlParameter("@AccountCode", accountCode));

                        BankPayment modalView = new BankPayment();
                        // A matching row makes the payment form start on this account; with no
                        // match selectedBankCode is "", so no account is preselected.
                        if (dsValidateMAcc != null && dsValidateMAcc.Tables[0].Rows.Count > 0)
                        {
                            BankPayment.selectedBankCode = accountCode;
                        }
                        else
                        {
                            BankPayment.selectedBankCode = "";
                        }

                        // These globals and the static ModuleName and TranForm decide what
                        // BankPayment runs; payments use "Cashbook Payment" with "BBP", and
                        // receipts set the same form to "Cashbook Receipts" with "BBR".
                        ZalmeNia.DataAccess.GlobalVeriables.FormName = "Bank";
                        ZalmeNia.DataAccess.GlobalVeriables.ModuleType = "NL";
                        BankPayment.ModuleName = "Cashbook Payment";
                        BankPayment.TranForm = "BBP";
                        modalView.ShowDialog();
                    }
                    else
                    {
                        // Reached when the focused handle is not a data row; the static settings
                        // are not reset here, so BankPayment keeps whatever values earlier calls
                        // left.
                        BankPayment modalView = new BankPayment();
                        modalView.ShowDialog();
                    }

                }

                // Unlike the receipts handler, the reload and search reset run here even when the
                // grid has no rows.
                bindBanklist();
                ClearSearchText();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading Bank Payments.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }


        /// <summary>
        /// To open bank receipts form
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barbtnBankReceipts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);

                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        DataTable dtGridBankList = null;

                        //Take grid data table
                        DataView dvItemList = (DataView)grdvwBankList.DataSource;
                        // Commits pending row states before copying, as in the payment handler.
                        dvItemList.Table.AcceptChanges();
                        if (dvItemList != null)
                        {
                            dtGridBankList = dvItemList.Table.Copy();
                        }

                        string accountCode = (drCurrent["Account"].ToString().Trim());
                        // Same master-account check as payments: the code is preselected only when
                        // its strMAccCode is empty or NULL.
                        string stQueryValidateMAcc = "Select * from tblAccountMaster where strNLAccCode = @AccountCode and (strMAccCode = '' OR strMAccCode is NULL)";

                        DataSet dsValidateMAcc = null;

                        dsValidateMAcc = SqlHelper.ExecuteDataset(ZalmeNia.DataAccess.Connection.conn, CommandType.Text, stQueryValidateMAcc, new SqlParameter("@AccountCode", accountCode));

                        // Receipts reuse the BankPayment form; ModuleName and TranForm below
                        // switch it to receipt mode.
                        BankPayment modalView = new BankPayment();
                        if (dsValidateMAcc != null && dsValidateMAcc.Tables[0].Rows.Count > 0)
                        {
                            BankPayment.selectedBankCode = accountCode;
                        }
                        else
                        {
                            BankPayment.selectedBankCode = "";
                        }

                        ZalmeNia.DataAccess.GlobalVeriables.FormName = "Bank";
                        ZalmeNia.DataAccess.GlobalVeriables.ModuleType = "NL";
                        BankPayment.ModuleName = "Cashbook Receipts";
                        BankPayment.TranForm = "BBR";
                        // Shown with the receipt settings; the static values stay set after the
                        // dialog closes.
                        modalView.ShowDialog();
                    }
                    else
                    {
                        BankPayment modalView = new BankPayment();
                        modalView.ShowDialog();
                    }
                    // This reload sits inside the row-count check, so with an empty or unbound
                    // grid the list is neither reloaded nor the search cleared.
                    bindBanklist();
                    ClearSearchText();
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank receipts.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Wired to FormClosing but has no body, so closing follows the default behaviour.
        /// </summary>
        private void BankAccountList_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the grid's Click event with an empty body; clicks are handled by the view's
        /// DoubleClick instead.
        /// </summary>
        private void grdBankList_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to KeyUp with an empty body; keys in the search box are handled in
        /// txtSearchGrid_KeyDown.
        /// </summary>
        private void txtSearchGrid_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// To focus search text box
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is event arguments</param>
        private void BankAccountList_Activated(object sender, EventArgs e)
        {
            // Runs each time the form is activated, including when it regains focus after a modal
            // dialog closes, so the search box and grid filter are both empty then.
            txtSearchGrid.Text = "";
            // Cleared on the view as well, because txtSearchGrid_TextChanged stores the filter
            // text on the view.
            grdvwBankList.FindFilterText = "";
            txtSearchGrid.Focus();
        }

        /// <summary>
        /// To clear search text box.
        /// </summary>
        private void ClearSearchText()
        {
            // Both the box and the view filter are cleared; clearing the box also triggers
            // TextChanged, which sets the filter to the same empty text.
            txtSearchGrid.Text = "";
            grdvwBankList.FindFilterText = "";
        }

        /// <summary>
        /// To open bank transfer form
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is item click event arguments</param>
        public void barbtnBankTransfer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

                // Transfers need no focused account, so this dialog opens even when the grid is
                // empty.
                BankTransfer modalView = new BankTransfer();
                // FormName and ModuleType are shared globals; they are set here before ShowDialog
                // so BankTransfer sees the transfer settings and not values a payment or receipt
                // left.
                ZalmeNia.DataAccess.GlobalVeriables.FormName = "Bank Transfer";
                ZalmeNia.DataAccess.GlobalVeriables.ModuleType = "NL";
                modalView.ShowDialog();
                // Reloaded so balances changed by the transfer are shown.
                bindBanklist();
                ClearSearchText();
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank transfer form.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }

        }

        /// <summary>
        /// To handle form keydown events
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is key event arguments</param>
        private void BankAccountList_KeyDown(object sender, KeyEventArgs e)
        {
            // The try block is empty, so this handler only resets the cursor when a key is pressed
            // on the form.
            try
            {

            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #region New Events

        /// <summary>
        /// To filter grid after search text change
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Copies the box text into the grid's find filter; this sets the view property
                // only, not the text box, so it does not raise TextChanged again.
                grdvwBankList.FindFilterText = txtSearchGrid.Text;

                // An empty filter is left as it is, so clearing the box shows every row.
                if (!string.IsNullOrEmpty(grdvwBankList.FindFilterText) && !grdvwBankList.FindFilterText.Contains("\""))
                {
                    // Typing North Bank, for example, becomes "North Bank" in quotes, so the grid
                    // searches for the whole phrase instead of splitting it at the space; text
                    // that already contains a quote is used as typed.
                    grdvwBankList.FindFilterText = "\"" + grdvwBankList.FindFilterText + "\"";
                }

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// To set focus to grid form on pressing Down
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Down arrow hands the keyboard over to the grid, one row below the current
                // selection.
                if (e.KeyCode == Keys.Down)
                {
                    // Returns the handles of the selected rows; when none are selected, Down does
                    // nothing.
                    int[] selectedRows = grdvwBankList.GetSelectedRows();
                    if (selectedRows.Length > 0)
                    {
                        grdvwBankList.Focus();

                        // The row after the first selected one is chosen; with row 0 selected, row
                        // 1 becomes selected and focused.
                        grdvwBankList.SelectRow(selectedRows[0] + 1);

                        grdvwBankList.FocusedRowHandle = selectedRows[0] + 1;
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter opens the edit dialog only when a row is selected; the double-click
                    // handler then uses the focused row.
                    int[] selectedRows = grdvwBankList.GetSelectedRows();
                    if (selectedRows.Length > 0)
                    {
                        grdvwBankList_DoubleClick(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// To set focus to search text
        /// </summary>
        private void grdvwBankList_GotFocus(object sender, EventArgs e)
        {
            try
            {
                // With no rows to move through, the grid sends focus straight back to the search
                // box.
                if (grdvwBankList.RowCount <= 0)
                {
                    txtSearchGrid.Focus();
                }

                //To set the value of last focused row
                if (grdvwBankList.RowCount == 0)
                    isLastRowFocused = true;


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating account code.", GlobalVeriables.CompanyName); 
            }
        }


        /// <summary>
        /// To set the value of last row focused in the grid
        /// </summary>
        private void grdvwBankList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                // IsLastVisibleRow is true when the newly focused row is the bottom visible row;
                // the flag is read by the Tab handling in grdBankList_KeyDown.
                if (grdvwBankList.IsLastVisibleRow)
                {
                    isLastRowFocused = true;
                }
                else
                {
                    isLastRowFocused = false;
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating row.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// On tab focus to search text if its only one row available in the grid
        /// </summary>
        private void grdBankList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // Enter in the grid opens the focused account for editing, the same as a
                    // double-click.
                    grdvwBankList_DoubleClick(sender, e);
                }

                if (e.KeyCode == Keys.Tab)
                {
                    // Because && binds tighter than ||, this is true when isLastRowFocused is set,
                    // or when the grid has exactly one row and the focused handle equals 1; then
                    // Tab moves focus back to the search box.
                    if ((isLastRowFocused == true) || grdvwBankList.RowCount == 1 && grdvwBankList.FocusedRowHandle == 1)
                    {
                        txtSearchGrid.Focus();
                    }
                }


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating row.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// To focus on first highlighted Cell in the grid after filter changed
        /// </summary>
        private void grdvwBankList_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                // After a filter change the grid jumps to its first row so the top match is
                // focused.
                grdvwBankList.FocusedRowHandle = 0;
                // Selects that row's cell in the focused column; cell focus style makes the
                // highlight show on that cell.
                grdvwBankList.SelectCell(0, grdvwBankList.FocusedColumn);
                grdvwBankList.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;

            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating row.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// Not called anywhere in this class and has an empty body.
        /// </summary>
        void getAllCulture()
        {
        }

        /// <summary>
        /// To handle key board key events
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // Passes every key straight to the base form; no shortcut keys are handled here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// To Display symbol preceded by amount
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is custom column display text event arguments</param>
        private void grdvwBankList_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Only Balance text is rewritten; other columns keep their default display text.
                if (e.Column.FieldName == "Balance")
                {
                    // int.MinValue marks a cell that is not tied to a source row, such as a group
                    // or summary cell, so its text is left unchanged.
                    if (e.ListSourceRowIndex == int.MinValue)
                    {
                        return;
                    }

                    //Get Symbol of the concerned item from the collection
                    string stCurrencySymbol = grdvwBankList.GetListSourceRowCellValue(e.ListSourceRowIndex, "Symbol").ToString();

                    // Positive balances are labelled Cr and negative ones Dr, and the sign is
                    // dropped with Math.Abs; for example -1234.565 rounds away from zero to
                    // -1234.57 and shows as the symbol, a space, 1,234.57, two spaces and Dr.
                    if (Convert.ToDecimal(e.Value) > 0)
                    {
                        // The en-GB culture gives a comma thousands separator and a dot decimal
                        // whatever the machine's regional settings are.
                        e.DisplayText = stCurrencySymbol + " " + Math.Abs(Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero)).ToString("N2", CurrCulture) + "  Cr";
                    }
                    if (Convert.ToDecimal(e.Value) < 0)
                    {
                        e.DisplayText = stCurrencySymbol + " " + Math.Abs(Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero)).ToString("N2", CurrCulture) + "  Dr";
                    }
                    // Zero has no Cr or Dr suffix and no space after the symbol, so it shows as
                    // the symbol followed by 0.00.
                    if (Convert.ToDecimal(e.Value) == 0)
                    {
                        e.DisplayText = stCurrencySymbol + Math.Abs(Math.Round(Convert.ToDecimal(e.Value), 2, MidpointRounding.AwayFromZero)).ToString("N2", CurrCulture);
                    }

                }


            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while validating row.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// On Sorting set focus to the first cell
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is event arguments</param>
        private void grdvwBankList_EndSorting(object sender, EventArgs e)
        {
            try
            {
                // Only when rows exist, since row 0 and VisibleColumns[0] are taken directly.
                if (grdvwBankList.RowCount > 0)
                {
                    grdvwBankList.FocusedRowHandle = 0;
                    // Because bindBanklist lets only column handle 0 take focus, focus goes back
                    // to the first visible column.
                    grdvwBankList.FocusedColumn = grdvwBankList.VisibleColumns[0];
                }
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while sorting data. ", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// To reset enter flag
        /// </summary>
        private void ResetEnterFlag()
        {
            // Queued from txtSearchGrid_Enter through BeginInvoke, so it runs only after the
            // message being processed has finished and the mouse handlers have read the flag.
            enter = false;
        }

        /// <summary>
        /// To set enter flag
        /// </summary>
        /// <param name="sender">sender is object</param>
        /// <param name="e">e is event arguments</param>
        private void txtSearchGrid_Enter(object sender, EventArgs e)
        {
            try
            {
                // Set on entering the box and cleared again shortly afterwards by the queued
                // ResetEnterFlag, so it is true only while the current message is being handled.
                enter = true;
                this.BeginInvoke(new MethodInvoker(ResetEnterFlag));
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while searching value.", GlobalVeriables.CompanyName); 
            }
        }

        /// <summary>
        /// Method to handle mouse click events
        /// </summary>
        private void txtSearchGrid_MouseDown(object sender, MouseEventArgs e)
        {
            // needSelect records whether this press came while the Enter flag was set, that is
            // with the click that gave the box focus; the flag is then flipped, and needSelect
            // keeps its value until the next press.
            this.needSelect = this.enter;
            this.enter = !this.enter;

        }

        /// <summary>
        /// Method to handle mouse move events
        /// </summary>
        private void txtSearchGrid_MouseMove(object sender, MouseEventArgs e)
        {
            // While needSelect is set, moving the mouse over the box selects all its text, so a
            // focusing click lets the user type over the old search.
            if (this.needSelect)
            {
                (sender as DevExpress.XtraEditors.TextEdit).SelectAll();
            }
        }

        #endregion

        #region Online Integration

        /// <summary>
        /// Opens the reconcile dialog with the integration flag set, for the focused account.
        /// </summary>
        public void barBtnBankReconcileIntg_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                BussinessLogic.StockProperties objStockPrpty = new BussinessLogic.StockProperties();

                DataSet dsAccountTransactionData = null;

                // Same guards as the plain reconcile handler: a bound grid with rows, a data row
                // in focus and a non-empty account code.
                if (grdvwBankList.DataSource != null && grdvwBankList.RowCount > 0)
                {
                    DataRow drCurrent = grdvwBankList.GetDataRow(grdvwBankList.FocusedRowHandle);

                    if (drCurrent != null && drCurrent.Table.Rows.Count > 0)
                    {
                        DataTable dtGridBankList = null;

                        //Take grid data table
                        DataView dvItemList = (DataView)grdvwBankList.DataSource;
                        // Commits pending row states before copying the grid table for the dialog.
                        dvItemList.Table.AcceptChanges();
                        if (dvItemList != null)
                        {
                            dtGridBankList = dvItemList.Table.Copy();
                        }

                        string accountCode = (drCurrent["Account"].ToString().Trim());

                        if (accountCode != "")
                        {
                            // The transaction check decides only whether the copied table is
                            // passed; the dialog opens in both branches below.
                            dsAccountTransactionData = objStockPrpty.check_BankTransaction(accountCode); //for -- stored proc

                            SelectBankToReconcile modalView;

                            // With transactions present, the dialog receives the copied account
                            // table as well as the code.
                            if (dsAccountTransactionData != null && dsAccountTransactionData.Tables[0].Rows.Count > 0)
                            {
                                bool IsBankIntegration = true;

                                modalView = new SelectBankToReconcile();
                                modalView.isFromBankIntegration = IsBankIntegration;
                                modalView.dtGridBankList = dtGridBankList;
                                SelectBankToReconcile.selectedBankCode = accountCode;
                                modalView.ShowDialog();
                            }
                            else
                            {
                                // With no transactions the dialog still opens in integration mode,
                                // but dtGridBankList is not set on it here.
                                modalView = new SelectBankToReconcile();
                                bool IsBankIntegration = true;
                                modalView.isFromBankIntegration = IsBankIntegration;
                                SelectBankToReconcile.selectedBankCode = accountCode;
                                modalView.ShowDialog();
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Invalid bank account.", GlobalVeriables.CompanyName); 
                        }
                    }
                }
                // Reloads and resets the search after the dialog closes or after the
                // invalid-account message.
                bindBanklist();
                ClearSearchText();
                // Also reset in finally, so the cursor returns to default on errors too.
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occurred while loading bank reconcilation form.", GlobalVeriables.CompanyName); 
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        #endregion
    }
}
