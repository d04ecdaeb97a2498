/*
 * Lets the user pick a customer or supplier code from a grid of accounts. When the form loads, one
 * of two boolean flags decides which account list fills the grid. The search box filters the grid
 * as text is typed. Ok, double-click or Enter writes the focused row's trimmed "Code" value into
 * the shared GlobalVeriables.searchItem and closes the form, and the calling code reads that value
 * back afterwards. The same shared value, when it is non-empty at load, pre-fills the search box
 * and is cleared.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

using ZalmeNia.DataAccess;
using ZalmeNia.BussinessLogic;
namespace ZalmeNia.Presentation_Layar
{
    public partial class SearchCustList : XtraForm
    {
        #region Private Data Memebers
        /// <summary>
        /// Set by the caller before the form is shown; when true, Load fills the grid from
        /// GetCustomerList and the select handlers return a code.
        /// </summary>
        public bool IsSalesFind = false;
        /// <summary>
        /// Checked only when IsSalesFind is false; it loads GetPLCustomerList instead. If neither
        /// flag is set, the grid stays empty and Ok or double-click does nothing.
        /// </summary>
        public bool IsPurchaseFind = false;
        /// <summary>
        /// Kept current by grdvwSearchCustList_FocusedRowChanged so that Tab in the grid can move
        /// focus to the Add button from the last visible row.
        /// </summary>
        bool isLastRowFocused = false;
        #endregion

        #region Properties
        /// <summary>
        /// Read only in Load, and only when a pre-filled search term exists; it can make btnAdd
        /// visible but never hides it.
        /// </summary>
        public bool showAddBtn;
        #endregion

        #region Constructer
        public SearchCustList()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        #region Form
        private void SearchCustList_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is reset in the finally block, so it is restored even when
                // loading fails or returns early.
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                txtSearchGrid.Focus();
                if (IsSalesFind)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;

                    SalesInvoiceEntry objsalesInvoiceEntry = new SalesInvoiceEntry();

                    DataSet objDataSetSearchCustomerList = objsalesInvoiceEntry.GetCustomerList();
                    // On an empty result the method returns here, which also skips the pre-filled
                    // search below.
                    if (objDataSetSearchCustomerList.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Record Not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                    // BeginUpdate/EndUpdate wrap the rebinding so the grid redraws once, after
                    // PopulateColumns has built one column per table column.
                    grdSearchCustList.BeginUpdate();
                    grdSearchCustList.DataSource = objDataSetSearchCustomerList.Tables[0].DefaultView;
                    grdSearchCustList.MainView.PopulateColumns();
                    grdSearchCustList.EndUpdate();
                    // These column names must exist in the returned table; if one is missing, the
                    // indexer yields no column and the exception is reported by the catch block as
                    // a load error.
                    grdvwSearchCustList.Columns["Description"].Width = 200;
                    grdvwSearchCustList.Columns["Address"].Width = 500;
                }
                else if (IsPurchaseFind)
                {
                    this.FormBorderStyle = FormBorderStyle.FixedDialog;

                    SalesInvoiceEntry objsalesInvoiceEntry = new SalesInvoiceEntry();

                    DataSet objDataSetSearchCustomerList = objsalesInvoiceEntry.GetPLCustomerList();
                    if (objDataSetSearchCustomerList.Tables[0].Rows.Count <= 0)
                    {
                        XtraMessageBox.Show("Record Not found.", GlobalVeriables.CompanyName);
                        return;
                    }
                    grdSearchCustList.BeginUpdate();
                    grdSearchCustList.DataSource = objDataSetSearchCustomerList.Tables[0].DefaultView;
                    grdSearchCustList.MainView.PopulateColumns();
                    grdSearchCustList.EndUpdate();
                    grdvwSearchCustList.Columns["Description"].Width = 200;
                    grdvwSearchCustList.Columns["Address"].Width = 500;
                }
                txtSearchGrid.Focus();
                // A search term left in the shared variable by the caller is moved into the search
                // box. Setting Text also raises TextChanged, so the filter is applied there as
                // well as by the explicit searchGrid call.
                if (GlobalVeriables.searchItem != "")
                {
                    txtSearchGrid.Text = GlobalVeriables.searchItem;
                    // Clearing the shared value here frees it to carry the selected code back when
                    // the form closes.
                    GlobalVeriables.searchItem = "";
                    searchGrid();
                    if (showAddBtn)
                    {
                        btnAdd.Visible = true;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while loading form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        /// <summary>
        /// btnCancel is also the form's CancelButton with DialogResult.Cancel, so Escape reaches
        /// this handler too.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Also reached from txtSearchGrid_KeyDown on Enter. The result is handed back only through
        /// GlobalVeriables.searchItem; the form sets no DialogResult for it.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (IsSalesFind)
                {
                    DataTable objDataTable = new DataTable();
                    objDataTable.Columns.Add("strCustCode", typeof(string));
                    DetailedInvoice frminvoice = new DetailedInvoice();
                    if (grdvwSearchCustList.RowCount > 0)
                    {
                        // FocusedRowHandle refers to the filtered view, so the code returned
                        // belongs to the row the user sees highlighted; for example, a cell " C001
                        // " is returned as "C001".
                        GlobalVeriables.searchItem = grdvwSearchCustList.GetDataRow(grdvwSearchCustList.FocusedRowHandle)["Code"].ToString().Trim();
                        this.Close();
                    }
                    else
                    {
                        // An empty view leaves the form open and returns an empty string to the
                        // caller.
                        GlobalVeriables.searchItem = "";
                    }
                }
                else if (IsPurchaseFind)
                {
                    DataTable objDataTable = new DataTable();
                    objDataTable.Columns.Add("strCustCode", typeof(string));
                    DetailedInvoice frminvoice = new DetailedInvoice();
                    if (grdvwSearchCustList.RowCount > 0)
                    {
                        GlobalVeriables.searchItem = grdvwSearchCustList.GetDataRow(grdvwSearchCustList.FocusedRowHandle)["Code"].ToString().Trim();
                        this.Close();
                    }
                    else
                    {
                        GlobalVeriables.searchItem = "";
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region grdvwSearchCustList
        /// <summary>
        /// Also reached from the grid's PreviewKeyDown on Return. It mirrors btnOk_Click except in
        /// the empty case.
        /// </summary>
        private void grdvwSearchCustList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                if (IsSalesFind)
                {
                    DataTable objDataTable = new DataTable();
                    objDataTable.Columns.Add("strCustCode", typeof(string));
                    DetailedInvoice frminvoice = new DetailedInvoice();
                    if (grdvwSearchCustList.RowCount > 0)
                    {
                        GlobalVeriables.searchItem = grdvwSearchCustList.GetDataRow(grdvwSearchCustList.FocusedRowHandle)["Code"].ToString().Trim();
                        this.Close();
                    }
                    else
                    {
                        // Unlike btnOk_Click, which stores an empty string, the empty-grid case
                        // here stores null.
                        GlobalVeriables.searchItem = null;
                    }
                }
                else if (IsPurchaseFind)
                {
                    DataTable objDataTable = new DataTable();
                    objDataTable.Columns.Add("strCustCode", typeof(string));
                    DetailedInvoice frminvoice = new DetailedInvoice();
                    if (grdvwSearchCustList.RowCount > 0)
                    {
                        GlobalVeriables.searchItem = grdvwSearchCustList.GetDataRow(grdvwSearchCustList.FocusedRowHandle)["Code"].ToString().Trim();
                        this.Close();
                    }
                    else
                    {
                        GlobalVeriables.searchItem = null;
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while selecting.", GlobalVeriables.CompanyName);
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region textboxes
        /// <summary>
        /// Pushes the search text into the grid's find filter. Text without quotes is wrapped in
        /// double quotes, so typing ali khan filters on the whole phrase "ali khan" rather than on
        /// each word separately.
        /// </summary>
        private void searchGrid()
        {
            try
            {
                grdvwSearchCustList.FindFilterText = txtSearchGrid.Text;
                if (!string.IsNullOrEmpty(grdvwSearchCustList.FindFilterText) &&
                    !grdvwSearchCustList.FindFilterText.Contains("\""))
                {
                    // Once the user types a quote character, wrapping stops and their own quoting
                    // is used as entered.
                    grdvwSearchCustList.FindFilterText = "\"" + grdvwSearchCustList.FindFilterText + "\"";
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region key event
        /// <summary>
        /// The exit key code is read from configuration as a number. If that text is not numeric,
        /// int.Parse throws, and the catch block reports it as a closing error.
        /// </summary>
        private void SearchCustList_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == (Keys)int.Parse(GlobalVeriables.Exit))
                {
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while closing form.", GlobalVeriables.CompanyName);
            }
        }
        #endregion

        /// <summary>
        /// Opens AddSLPL modally, seeded with the current search text as the account number.
        /// Afterwards this form checks the static flag that AddSLPL exposes to learn whether an
        /// account was saved.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                AddSLPL objAddSLPL = new AddSLPL();
                objAddSLPL.OtherFormAccNo = txtSearchGrid.Text;
                objAddSLPL.IsOtherForm = true;
                objAddSLPL.IsAdding = true;
                objAddSLPL.ShowDialog();
                // This flag is static, so it is shared by every AddSLPL instance and stays set
                // until it is reset below.
                if (AddSLPL.IsAccAdded == true)
                {
                    // Only the first open, undisposed form named "CustList" is refreshed, so that
                    // it shows the account just added.
                    foreach (System.Windows.Forms.Form form in System.Windows.Forms.Application.OpenForms)
                    {
                        if (form != null && !form.IsDisposed)
                        {
                            if (form.Name == "CustList")
                            {
                                CustList gen = (CustList)form;
                                gen.BindCustomerList();
                                break;
                            }
                        }

                    }
                    // Resetting the shared flag keeps a later Add on any form from being taken as
                    // a new save.
                    AddSLPL.IsAccAdded = false;
                    this.Close();
                    this.Dispose();
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while opening form.", GlobalVeriables.CompanyName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Records whether the newly focused row is the last visible one; the Tab handling in
        /// PreviewKeyDown relies on this flag.
        /// </summary>
        private void grdvwSearchCustList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                if (grdvwSearchCustList.IsLastVisibleRow)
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

                XtraMessageBox.Show("An error occurred while selecting grid row.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// PreviewKeyDown lets the grid react to Return and Tab, keys a grid control normally
        /// handles itself.
        /// </summary>
        private void grdSearchCustList_PreviewKeyDown(object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            // Return selects the focused row through the double-click path, which stores its code
            // and closes the form.
            if(e.KeyCode == Keys.Return)
            {
                grdvwSearchCustList_DoubleClick(sender, e);
            }
            // Tab on the last visible row jumps to the Add button; on any other row, Tab keeps the
            // grid's default behaviour.
            if (e.KeyCode == Keys.Tab && isLastRowFocused)
            {
                btnAdd.Focus();
            }
        }

        /// <summary>
        /// Lets the user move from the search box into the results with Down and confirm a choice
        /// with Enter, without reaching for the mouse.
        /// </summary>
        private void txtSearchGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Down)
                {
                    // GetSelectedRows returns row handles. Nothing happens when no row is
                    // selected, for example when the filter matches nothing.
                    int[] selectedRow = grdvwSearchCustList.GetSelectedRows();
                    if (selectedRow.Length != 0)
                    {
                        grdvwSearchCustList.Focus();
                        // Focus moves one row below the first selected handle; for example,
                        // selected handle 0 moves focus and selection to handle 1.
                        grdvwSearchCustList.SelectRow(selectedRow[0] + 1);
                        grdvwSearchCustList.FocusedRowHandle = selectedRow[0] + 1;
                    }

                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Enter confirms only when a row is selected, so it is ignored on an empty or
                    // unselected grid.
                    int[] selectedRow = grdvwSearchCustList.GetSelectedRows();
                    if (selectedRow.Length != 0)
                    {
                        btnOk_Click(sender, e);
                    }
                }
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }

        /// <summary>
        /// Runs on every change to the text, including the programmatic change made during Load, so
        /// the filter follows each keystroke.
        /// </summary>
        private void txtSearchGrid_TextChanged(object sender, EventArgs e)
        {
            try
            {
                searchGrid();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("An error occurred while searching.", GlobalVeriables.CompanyName);
            }
        }
        #endregion
    }
}
